/*
 * Event handlers for a DevExpress quote-editing form that keeps quotes in two DataTables,
 * dt_usingResult and dt_overResult, one behind each tab. tabInfo.SelectedTabPageIndex picks the
 * grid and table, with 0 meaning the first tab. The handlers batch-write start or end dates onto
 * selected rows, copy one or all selected quotes, and run a query dialog that replaces a tab's
 * table. Each copy gets a new id from a server sequence and a new dt_Disp row that shares that id
 * through QDA_QDRID. It is renamed through GetStrName and appended to the table. The copy and
 * query handlers end by calling BindFormulas, and the date and copy handlers set the parent menu
 * state.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 开票对象-大头虚报修改
    /// </summary>
    public partial class FrmHeadRecTranFee : BaseFrm
    {
        /// <summary>
        /// 批量设置起始时间
        /// </summary>
        void sb_AllDate_Click(object sender, EventArgs e)
        {
            // The confirmation asks whether to batch-change the start and end dates of the
            // selected quotes; on Cancel nothing is touched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                // flag becomes true only when at least one row was written, so the success message
                // and menu change appear only then.
                bool flag = false;
                int[] rowHandles = null;
                if (ck_Enable.Checked)
                { 
                    //起始时间
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // GetSelectedRows returns row handles, which can be an empty array; with
                        // no selection the loop is skipped and flag stays false.
                        rowHandles = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowHandle in rowHandles)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowHandle);
                            // A blank QDR_RELATIONSITE marks a row whose detail has not been
                            // loaded yet. LoadDetail runs before the assignments below, so the new
                            // date and audit fields are written after it.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is stored as the trimmed editor text. The detail editor is
                            // set to the same text, so it shows the batch value whichever row is
                            // focused.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            // Every touched row gets the current user's site, employee and a
                            // timestamp, formatted as a 24-hour, zero-padded "yyyy-MM-dd HH:mm:ss"
                            // string.
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // This is the second tab's version of the same steps, run against the
                        // overdue grid.
                        rowHandles = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowHandle in rowHandles)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowHandle);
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
                    // With, for example, three rows selected, Length is 3 and flag becomes true.
                    flag = rowHandles.Length > 0;
                }

                //截止时间
                if (ck_End.Checked)
                {
                    // The end-date step reads the selection again on its own, so it works whether
                    // or not the start-date step ran.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rowHandles = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowHandle in rowHandles)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowHandle);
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
                        rowHandles = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowHandle in rowHandles)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowHandle);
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

                    // The OR keeps a true result from the start-date step. With both boxes checked
                    // and three rows, flag is true; with neither box checked it stays false and no
                    // message appears.
                    flag = flag || rowHandles.Length > 0;
                }

                if (flag)
                {
                    // The cast requires the MDI parent to be a BaseFrm; otherwise it throws
                    // InvalidCastException. The parent's menu is then put into the OnEdit state
                    // for this form.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.OnEdit.ToString());
                    ube_QE_USERSITENAME.Enabled = false;//不允许修改使用站点；
                }                
            }
        }

        /// <summary>
        /// 复制一条
        /// </summary>
        void sb_Copy_Click(object sender, EventArgs e)
        {
            // When ValitDataBox returns false, the method stops before any server call or table
            // change.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, giving an empty staging table. ImportRow below
                // puts the focused row into it, so Rows[0] is always that single copy.
                DataTable dtRes = dt_usingResult.Clone();
                // GetFocusedDataRow returns null when nothing is focused, and the method then
                // returns without changes.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();

                if (dr != null)
                {
                    //生成关联site
                    DataRow dp = dt_Disp.NewRow();
                    //生成QDR_ID
                    string qdrID = string.Empty;
                    // The next sequence value is requested by serialising the table and sequence
                    // names into a TAB_SEQUENCE_QRY JSON table and sending it to the Common
                    // server. The first row's SEQUENCE_VALUE becomes the new id.
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryTAB_SEQUENCE, jsonData);
                        // If the transfer is not OK or returns no rows, qdrID stays empty and the
                        // check below reports the failure.
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds) > 0)
                            {
                                qdrID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The new dp row has not been added to dt_Disp yet, so returning here
                        // leaves dt_Disp and the result table unchanged.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(qdrID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // dp is the new dt_Disp entry for the copy. Its QDR_ID is the same value
                    // written into the copy's QDA_QDRID below, which links the two rows.
                    dp["QDR_ID"] = qdrID;
                    dp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dp["QDR_FEETYPE"] = strFeeType;
                    dp["QDR_RELATIONID"] = "1";

                    dtRes.ImportRow(dr);

                    // GetStrName builds the copy's name from the source name and its length; a
                    // result longer than 25 characters aborts the copy. A sequence value has
                    // already been fetched at that point, and returning leaves it unused with
                    // nothing added to either table.
                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    string newName = GetStrName(name, len);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Only the staging copy is renamed; the source row keeps its name.
                    dtRes.Rows[0]["QE_NAME"] = newName;
                    indexCpoy = 0; //清除标识

                    dtRes.Rows[0]["QE_COPY_INDEX"] = "1";//保存时用来判断是不是复制出来的，如果复制出来的这个QE_ID是 "0"

                    dtRes.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();//保存历史的QE_ID;
                    dtRes.Rows[0]["QDA_QDRID"] = qdrID; //移除历史QDA_QDRID.

                    // The site name comes from the copied QDR_RELATIONSITE, which is empty when
                    // the source row's detail was never loaded.
                    dp["DISPSITENAME"] = dtRes.Rows[0]["QDR_RELATIONSITE"];
                    //新增的责任清单
                    dt_Disp.Rows.Add(dp);

                    // The copy is added through ItemArray, which creates a fresh row in the Added
                    // state, because the staging row already belongs to dtRes. Values are matched
                    // by column position, so the two schemas must line up.
                    dt_usingResult.Rows.Add(dtRes.Rows[0].ItemArray);
                    // Focus moves to the grid's last row.
                    gv_UsingQprice.MoveLast();
                } 
                else { return; }
            }
            else
            {
                // The overdue tab repeats the same steps against dt_overResult and its grid.
                DataTable dtRes = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();

                if (dr != null)
                {
                    //生成关联site
                    DataRow dp = dt_Disp.NewRow();
                    //生成QDR_ID
                    string qdrID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryTAB_SEQUENCE, jsonData);
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds) > 0)
                            {
                                qdrID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(qdrID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dp["QDR_ID"] = qdrID;
                    dp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dp["QDR_FEETYPE"] = strFeeType;
                    dp["QDR_RELATIONID"] = "1";

                    dtRes.ImportRow(dr);

                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    string newName = GetStrName(name, len);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dtRes.Rows[0]["QE_NAME"] = newName;
                    indexCpoy = 0;

                    dtRes.Rows[0]["QE_COPY_INDEX"] = "1";//保存时用来判断是不是复制出来的，如果复制出来的这个QE_ID是 "0"

                    dtRes.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();//保存历史的QE_ID;
                    dtRes.Rows[0]["QDA_QDRID"] = qdrID; //移除历史QDA_QDRID.

                    dp["DISPSITENAME"] = dtRes.Rows[0]["QDR_RELATIONSITE"];
                    //新增的责任清单
                    dt_Disp.Rows.Add(dp);

                    dt_overResult.Rows.Add(dtRes.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }

            // Both tab branches reach this point only after a successful copy. It refreshes
            // formulas, sets the parent menu to OnCopy and locks the use-site editor.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.OnCopy.ToString());
            ube_QE_USERSITENAME.Enabled = false;//不允许修改使用站点；
        }

        /// <summary>
        /// 复制全部
        /// </summary>
        void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // When ValitDataBox returns false, the method stops before any prompt or copy.
            if (!ValitDataBox())
            {
                return;
            }

            //弹出提示
            if (DialogResult.OK == XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                int[] index = null;
                // The staging table collects copies of every selected row, so the edits in the
                // loops touch only those copies and never the rows shown in the grid.
                DataTable dtRes = dt_usingResult.Clone();

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // All selected rows are imported first, and the copying loop then runs over
                    // the staging rows.
                    index = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in index)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                        dtRes.ImportRow(dr);
                    }

                    foreach (DataRow copydr in dtRes.Rows)
                    {
                        //没有转入的页面是负责人是空
                        if (copydr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drsDis = dt_Disp.Select("QDR_ID='" + copydr["QDA_QDRID"].ToString() + "'");
                            if (drsDis != null && drsDis.Length > 0)
                            {
                                // If the matching dt_Disp row was not added in this session, the
                                // site comes from GetDispSite. The row is then marked ISLOAD = 1,
                                // and AcceptChanges resets the staging copy's state to Unchanged.
                                if (drsDis[0].RowState != DataRowState.Added)
                                {
                                    string disSite = GetDispSite(copydr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(disSite))
                                    {
                                        copydr["QDR_RELATIONSITE"] = disSite;
                                        copydr["ISLOAD"] = 1;//标明他不是复制生成的，而是以往存在的；
                                        copydr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // If the matching dt_Disp row was added in this session, for
                                    // example by an earlier copy, its DISPSITENAME is used
                                    // directly.
                                    copydr["QDR_RELATIONSITE"] = drsDis[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }

                        //生成关联site
                        DataRow dp = dt_Disp.NewRow();
                        //生成QDR_ID
                        string qdrID = string.Empty;
                        // One sequence request is made per selected row. Five selected rows mean
                        // five server calls and five new dt_Disp rows.
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryTAB_SEQUENCE, jsonData);
                            if (Utility.IsTranOK(ds))
                            {
                                if (Utility.GetRowCount(ds) > 0)
                                {
                                    qdrID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // break ends the loop only. Copies made for earlier rows stay in
                            // dt_usingResult and dt_Disp, and the sorting, BindFormulas and menu
                            // steps after the loop still run.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        if (string.IsNullOrEmpty(qdrID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        dp["QDR_ID"] = qdrID;
                        dp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dp["QDR_FEETYPE"] = strFeeType;
                        dp["QDR_RELATIONID"] = "1";

                        string name = copydr["QE_NAME"].ToString();
                        int len = name.Length;
                        string newName = GetStrName(name, len);
                        // A name over 25 characters also stops the loop. With three selected rows
                        // and a too-long second name, only the first copy is added.
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        // The copy's new name replaces the staging value before the row is
                        // appended.
                        copydr["QE_NAME"] = newName;
                        indexCpoy = 0; //清除标识

                        copydr["QDA_QDRID"] = qdrID; //移除历史QDA_QDRID.

                        // DISPSITENAME is read after the relation site was resolved above, so it
                        // carries the looked-up site when one was found.
                        dp["DISPSITENAME"] = copydr["QDR_RELATIONSITE"];

                        // QE_ID is still the source quote's id here, so QE_OLD_ID records where
                        // the copy came from.
                        copydr["QE_OLD_ID"] = copydr["QE_ID"].ToString();
                        copydr["QE_COPY_INDEX"] = "1";

                        //新增的责任清单
                        dt_Disp.Rows.Add(dp);

                        // ItemArray creates a new Added row in dt_usingResult by column position,
                        // while the staging row stays in dtRes.
                        dt_usingResult.Rows.Add(copydr.ItemArray);
                    }

                    // Clearing the sort makes the grid show rows in table order, so MoveLast
                    // reaches the appended copies.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    // The overdue branch does no ISLOAD or GetDispSite step; the relation site
                    // comes only from the dt_Disp lookup further down.
                    index = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in index)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                        dtRes.ImportRow(dr);
                    }

                    foreach (DataRow copydr in dtRes.Rows)
                    {
                        //生成关联site
                        DataRow dp = dt_Disp.NewRow();
                        //生成QDR_ID
                        string qdrID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryTAB_SEQUENCE, jsonData);
                            if (Utility.IsTranOK(ds))
                            {
                                if (Utility.GetRowCount(ds) > 0)
                                {
                                    qdrID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        if (string.IsNullOrEmpty(qdrID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        dp["QDR_ID"] = qdrID;
                        dp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dp["QDR_FEETYPE"] = strFeeType;
                        dp["QDR_RELATIONID"] = "1";

                        string name = copydr["QE_NAME"].ToString();
                        int len = name.Length;
                        // The same 25-character limit applies here, and break again keeps the
                        // copies already made.
                        string newName = GetStrName(name, len);
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        copydr["QE_NAME"] = newName;
                        indexCpoy = 0;//清除标识

                        // The lookup must use the old QDA_QDRID, so it runs before the next line
                        // replaces it with the new id. No dt_Disp row carries the new id until dp
                        // is added.
                        DataRow[] drss = dt_Disp.Select(" QDR_ID='" + copydr["QDA_QDRID"].ToString() + "'");
                        copydr["QDA_QDRID"] = qdrID; //移除历史QDA_QDRID.

                        // When no dt_Disp row matches, the copy keeps its imported
                        // QDR_RELATIONSITE and dp's DISPSITENAME is left unset.
                        if (drss != null && drss.Length > 0)
                        {
                            copydr["QDR_RELATIONSITE"] = drss[0]["DISPSITENAME"];
                            dp["DISPSITENAME"] = drss[0]["DISPSITENAME"];
                        }
                        copydr["QE_OLD_ID"] = copydr["QE_ID"].ToString();
                        copydr["QE_COPY_INDEX"] = "1";//保存时用来判断是不是复制出来的，如果复制出来的这个QE_ID是 "0"

                        //新增的责任清单
                        dt_Disp.Rows.Add(dp);

                        // As in the first branch, ItemArray adds a fresh row by column position,
                        // here into dt_overResult.
                        dt_overResult.Rows.Add(copydr.ItemArray);
                    }
                    // Focus moves to the grid's last row; this branch does not clear sorting
                    // first.
                    gv_OverDueQprice.MoveLast();
                }

                // This common tail runs after either loop, including when a loop stopped early.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.OnCopy.ToString());
                ube_QE_USERSITENAME.Enabled = false;//不允许修改使用站点；
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The dialog receives the current table, a mode string, the fee type and the last
                // criteria. ShowDialog blocks until the dialog closes.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                // A flag of 0 makes the form reload through BindGridData; any other value means
                // the dialog's ds_price holds new results.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;

                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The tab's table is replaced by the query result. Five extra columns are
                        // added by name only, which makes them string columns; the copy and date
                        // handlers rely on them.
                        dt_usingResult = ds.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> lststr = new List<string>();
                        lststr.Add("QE_STARTUP");
                        // DtClone receives the list holding "QE_STARTUP", and its result replaces
                        // the table before binding.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, lststr);
                        // Any filter on the binding source is removed before the new table is
                        // bound.
                        curDataSource1.RemoveFilter();

                        // When exactly one row comes back, its detail is loaded at once.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0],1);
                        }

                        // AcceptChanges runs after binding, so every loaded row starts Unchanged
                        // and later edits or copies show up as Modified or Added.
                        curDataSource1.DataSource = dt_usingResult;
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // With no rows, the grid is unbound and the formula rows are cleared.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    // The dialog's criteria are kept whether or not rows came back, so the next
                    // query opens with them.
                    dicSelect = frm.dicSelect;                  

                    BindFormulas(0);
                }
                // Dispose runs only after flag, ds_price and dicSelect were read from the dialog.
                frm.Dispose();
            }
             else
            {
                // The overdue tab runs the same query flow with the "over" mode string and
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
                        // The extra columns, DtClone call and AcceptChanges follow the same order
                        // as the first tab.
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");

                        List<string> lststr = new List<string>();
                        lststr.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, lststr);
                        curDataSource2.RemoveFilter();

                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            // When exactly one row comes back, its detail is loaded at once.
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }

                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        // With no rows, the overdue grid is unbound and the formula rows are
                        // cleared.
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    dicSelect = frm.dicSelect;

                    // This branch calls BindFormulas(1), where the first tab calls
                    // BindFormulas(0).
                    BindFormulas(1);
                }
                frm.Dispose();
            }
        }
    }
}
