/*
 * Edits the in-memory quote tables behind two grids: in-use quotes on tab 0 and overdue quotes on
 * the other tab. The batch date handler writes the start and/or end date text and update audit
 * fields into every selected row. The copy handlers duplicate the focused row, or all selected
 * rows, into the result table. Each copy gets a fresh sequence value from FIN_SERV and its own new
 * dt_Disp sharing row, linked through QDA_QDRID. The select handler replaces the result table with
 * the rows chosen in FrmSelectPrice. All handlers share dt_usingResult, dt_overResult, dt_Disp,
 * dicSelect, indexCpoy and strFeeType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.Utils;

namespace TALTARIA
{
    public partial class FrmSiteRecUpStairsFee : BaseFrm
    {
        #region 批量修改状态

        /// <summary>
        /// 批量修改截止日期、启用日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Any answer other than OK leaves every row untouched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }

            // flag is true when either pass touched at least one row; only then are the success
            // message and the FrmSave menu state shown.
            bool flag = false;
            // Both passes reuse this array. If neither checkbox is checked it stays null, flag
            // stays false, and the click does nothing visible.
            int[] selectedRows=null; //选择的行
           
            // The start-date pass and the end-date pass are independent and can both run on the
            // same selection, start first.
            if (ck_Enable.Checked)
            {
                //使用报价
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // GetSelectedRows returns view row handles, and GetDataRow maps each handle to
                    // its underlying DataRow, so edits land in the bound DataTable.
                    selectedRows = gv_UsingQprice.GetSelectedRows();

                    foreach (int index in selectedRows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        // LoadDetail runs only for rows whose QDR_RELATIONSITE is blank or
                        // whitespace; rows that already have a value go straight to the edit.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);

                        }
                        // The date is stored as the trimmed editor text, not as a DateTime. The
                        // detail editor gets the same text on every iteration, so it ends up
                        // showing that value.
                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        // The audit fields record the current user's site and employee. UPDATETIME
                        // is re-read per row and formatted to whole seconds on a 24-hour clock.
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;

                    }
                }
                //过期报价
                else
                {
                    // The overdue tab repeats the same per-row steps against gv_OverDueQprice.
                    selectedRows = gv_OverDueQprice.GetSelectedRows();

                    foreach (int index in selectedRows)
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
                // With zero selected rows this is false, so an empty selection reports nothing.
                flag = selectedRows.Length > 0;
            }

            // The end pass reads the selection again. A row whose QDR_RELATIONSITE is still blank
            // is passed to LoadDetail a second time.
            if (ck_End.Checked)
            {
                
                //使用报价
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectedRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in selectedRows)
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
                //过期报价
                else
                {
                    selectedRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in selectedRows)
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
                // The OR keeps a true result from the start pass. For example, start checked with
                // 3 rows and end unchecked gives flag true.
                flag = flag || selectedRows.Length > 0;
            }

            // Changes stay in the DataTables. The menu is switched to the save state so the user
            // can persist them.
            if (flag)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.FrmSave.ToString());
                // The site picker is locked while edited rows are pending.
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        #endregion 批量修改状态

        #region 选择  复制  全选 按钮

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            //验证数据是否有效
            if (!ValitDataBox())
                return;
            
            #region 复制按钮
            // Only the focused row of the visible tab is copied here, not the multi-row selection.
            if (tabInfo.SelectedTabPageIndex == 0)   //使用报价
            {               
                // Clone copies the schema without rows, so after ImportRow the copy is always
                // dt_Copy.Rows[0].
                DataTable dt_Copy = dt_usingResult.Clone();
                // With no focused data row the handler returns before the server is called or any
                // table is changed.
                DataRow drSelect = gv_UsingQprice.GetFocusedDataRow();
                if (drSelect != null)
                {
                    // The sharing row is built now but added only at the end, so every early
                    // return leaves dt_Disp unchanged.
                    DataRow drDisp = dt_Disp.NewRow(); //分享实体表数据流
                    string strSequence = string.Empty;
                    //生成序列码
                    try
                    {
                        // Requests the next value of a server-side sequence. The table and
                        // sequence names go in a dictionary that is turned into a TAB_SEQUENCE_QRY
                        // JSON table and sent to FIN_SERV.
                        Dictionary<string, string> dicForPub = new Dictionary<string, string>();
                        dicForPub.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicForPub.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string Json = JsonConvertHelper.DicToTableJson(dicForPub, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FIN_SERV, MethodName.qryTAB_SEQUENCE, Json);
                        // A failed transfer, an empty result and a thrown exception all show the
                        // same error and abort the copy.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            // Only the first row's SEQUENCE_VALUE is used; it becomes the new
                            // share row's QDR_ID.
                            strSequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();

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
                    drDisp["QDR_ID"] = strSequence;
                    
                    // The share row takes the site text shown in the picker, but the site code
                    // comes from the current user.
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;                    
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";//复制的报价把关联ID都设置成1，在保存使用报价时会重置该字段
                    
                    // ImportRow brings in all column values of the focused row; they are edited in
                    // dt_Copy before being appended.
                    dt_Copy.ImportRow(drSelect);
                    
                    DataRow[] drDisps = dt_Disp.Select(" QDR_ID='" + dt_Copy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strName = drSelect["QE_NAME"].ToString();
                    int intLength = strName.Length; 
                    // GetStrName builds the copy's name from the source name and its length; the
                    // result is then checked against the 25-character limit.
                    string strInsertName = GetStrName(strName, intLength);

                    // A name of 26 or more characters aborts the copy before anything is added.
                    // The fetched sequence value is then left unused on the client.
                    if (strInsertName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_Copy.Rows[0]["QE_NAME"] = strInsertName;                    
                    // indexCpoy is reset after each name is built. QE_COPY_INDEX "1" marks the row
                    // as a copy, and QE_OLD_ID keeps the source QE_ID.
                    indexCpoy = 0;
                    dt_Copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_Copy.Rows[0]["QE_OLD_ID"] = drSelect["QE_ID"].ToString(); 
                    //将复制过来的数据加入
                    dt_Copy.Rows[0]["QDA_QDRID"] = strSequence; 
                    // The share row reuses the source's relation site text, so the copy shows the
                    // same sharing sites.
                    drDisp["DISPSITENAME"] = dt_Copy.Rows[0]["QDR_RELATIONSITE"];

                    // The share row goes in first. Then the copy's values are added as a new row,
                    // so it is in Added state even though ImportRow kept the source's state.
                    dt_Disp.Rows.Add(drDisp);
                    dt_usingResult.Rows.Add(dt_Copy.Rows[0].ItemArray);
                    // Focuses the last grid row so the new copy is shown and its formulas can be
                    // edited.
                    gv_UsingQprice.MoveLast();
                }                
                else { return; }
            }
            else //过期报价
            {
                // The overdue tab follows the same steps against dt_overResult and
                // gv_OverDueQprice.
                DataTable dt_Copy = dt_overResult.Clone();
                DataRow drSelect = gv_OverDueQprice.GetFocusedDataRow();
                if (drSelect != null)
                {
                    DataRow drDisp = dt_Disp.NewRow(); //分享实体表数据流
                    string strSequence = string.Empty;
                    //生成序列码
                    try
                    {
                        Dictionary<string, string> dicForPub = new Dictionary<string, string>();
                        dicForPub.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicForPub.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string Json = JsonConvertHelper.DicToTableJson(dicForPub, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FIN_SERV, MethodName.qryTAB_SEQUENCE, Json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strSequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();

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
                    // QDR_ID and the copy's QDA_QDRID get the same sequence value, which ties the
                    // share row to the copied quote.
                    drDisp["QDR_ID"] = strSequence;
                    
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;                    
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";//复制的报价把关联ID都设置成1，在保存使用报价时会重置该字段
                    
                    dt_Copy.ImportRow(drSelect);
                
                    DataRow[] drDisps = dt_Disp.Select(" QDR_ID='" + dt_Copy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strName = drSelect["QE_NAME"].ToString();
                    int intLength = strName.Length;
                    // The same 25-character name rule applies to overdue copies.
                    string strInsertName = GetStrName(strName, intLength);

                    if (strInsertName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_Copy.Rows[0]["QE_NAME"] = strInsertName;
                    indexCpoy = 0;
                    dt_Copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_Copy.Rows[0]["QE_OLD_ID"] = drSelect["QE_ID"].ToString(); 
                    //将复制过来的数据加入
                    dt_Copy.Rows[0]["QDA_QDRID"] = strSequence; 
                    drDisp["DISPSITENAME"] = dt_Copy.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(drDisp);
                    // Appending ItemArray creates an independent Added row in dt_overResult; the
                    // dt_Copy row itself is not inserted.
                    dt_overResult.Rows.Add(dt_Copy.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }                
                else { return; }
            }


            #endregion 复制按钮

            //刷新公式表
            BindFormulas(1);
            
            (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.CopyQprice.ToString());
            //不允许修改站点
            ube_QE_USERSITENAME.Enabled = false;
        }
        /// <summary>
        /// 复制选中的报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation, so invalid form data never reaches the
            // dialog.
            if (!ValitDataBox())
                return;
            //确认执行操作
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
          
            #region 复制按钮
            // dt_Copy takes its columns from dt_usingResult in both branches; overdue rows are
            // imported into that layout too.
            int[] selectedRows = null; //选择的行
            DataTable dt_Copy = dt_usingResult.Clone();
            if (tabInfo.SelectedTabPageIndex == 0) //使用报价
            {
                // All selected rows are first copied into dt_Copy. New rows appended to
                // dt_usingResult in the loop therefore never join the set being copied.
                selectedRows = gv_UsingQprice.GetSelectedRows();
                foreach (int index in selectedRows)
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(index);
                    dt_Copy.ImportRow(dr); //拷贝选定的行
                }
                foreach (DataRow dr in dt_Copy.Rows)
                {
                    // Rows not yet marked ISLOAD "1" get their relation site filled before
                    // copying. A share row not added in this session has its site text fetched
                    // from the server. A newly added share row supplies its DISPSITENAME instead.
                    if (dr["ISLOAD"].ToString() != "1") //报价面积信息未加载
                    {
                        DataRow[] drSelect = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drSelect != null && drSelect.Length > 0)
                        {
                            if (drSelect[0].RowState != DataRowState.Added) //修改合并数据时，重新获取服务器的DispName，避免分享站点重复
                            {
                                string strDispSite = GetDispSite(dr["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(strDispSite))
                                {
                                    dr["QDR_RELATIONSITE"] = strDispSite;
                                    // ISLOAD and AcceptChanges affect only the row in dt_Copy; the
                                    // source row in the grid keeps its own values and state.
                                    dr["ISLOAD"] = 1;
                                    dr.AcceptChanges();
                                }
                            }
                            else //新增时，取出加载值
                            {
                                dr["QDR_RELATIONSITE"] = drSelect[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }

                    // Every copy gets its own share row, so copies never share a QDR_ID with their
                    // source.
                    DataRow drDisp = dt_Disp.NewRow();//复制的报价单独创建一行新的分享数据

                    //生成序列码
                    string strSequence = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicForPub = new Dictionary<string, string>();
                        dicForPub.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicForPub.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string Json = JsonConvertHelper.DicToTableJson(dicForPub, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FIN_SERV, MethodName.qryTAB_SEQUENCE, Json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strSequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // break ends the whole loop, not just this row. Copies already added
                            // stay in dt_usingResult and dt_Disp, and the code after the loop
                            // still runs. For example, a failure on the 3rd of 5 rows leaves 2
                            // copies.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;

                    }

                    drDisp["QDR_ID"] = strSequence;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";//复制的报价把关联ID都设置成1，在保存使用报价时会重置该字段
                    string strName = dr["QE_NAME"].ToString();
                    int intLength = strName.Length;
                    string strInsertName = GetStrName(strName, intLength);
                    // An overlong name also breaks out of the loop, with the same partial result
                    // as a server failure.
                    if (strInsertName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                                      
                    dr["QE_NAME"] = strInsertName;                 
                    indexCpoy = 0;
                    DataRow[] drOldDisps = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                    // After this point the copy points at the new share row, while the source row
                    // keeps its old QDA_QDRID.
                    dr["QDA_QDRID"] = strSequence;
                    // The share row's DISPSITENAME is the relation site resolved above, or the
                    // imported value if none was found.
                    drDisp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                    dr["QE_OLD_ID"] = dr["QE_ID"].ToString(); 
                    dr["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drDisp);//加入分享记录表
                    // Adds a new Added row built from the edited values; the dt_Copy row itself is
                    // not inserted.
                    dt_usingResult.Rows.Add(dr.ItemArray);
                }
                // Sorting is cleared so the grid follows table order, which helps MoveLast land on
                // the appended copies.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();
            }
            else //过期报价
            {
                 // The overdue branch skips the ISLOAD and GetDispSite step and takes the relation
                 // site only from the matching share row in dt_Disp.
                 selectedRows = gv_OverDueQprice.GetSelectedRows();
                foreach (int index in selectedRows)
                {
                    DataRow dr = gv_OverDueQprice.GetDataRow(index);
                    dt_Copy.ImportRow(dr); //拷贝选定的行
                }
                
                foreach (DataRow dr in dt_Copy.Rows)
                {
                    // Each overdue copy likewise gets its own share row.
                    DataRow drDisp = dt_Disp.NewRow();//复制的报价单独创建一行新的分享数据

                    //生成序列码
                    string strSequence = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicForPub = new Dictionary<string, string>();
                        dicForPub.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicForPub.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string Json = JsonConvertHelper.DicToTableJson(dicForPub, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FIN_SERV, MethodName.qryTAB_SEQUENCE, Json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strSequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // As in the in-use branch, break keeps the copies already made and
                            // skips the rest.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;

                    }

                    drDisp["QDR_ID"] = strSequence;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";//复制的报价把关联ID都设置成1，在保存使用报价时会重置该字段
                    string strName = dr["QE_NAME"].ToString();
                    int intLength = strName.Length;
                    string strInsertName = GetStrName(strName, intLength);
                    if (strInsertName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // A name over 25 characters stops copying from this row onward.
                        break;
                    }
                 
                    
                    dr["QE_NAME"] = strInsertName;
                   
                    indexCpoy = 0;
                    // The lookup must run before QDA_QDRID is overwritten. The new sequence value
                    // has no share row in dt_Disp yet, so it would match nothing.
                    DataRow[] drSelect = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                   
                    dr["QDA_QDRID"] = strSequence;
                        // With no matching share row, the imported QDR_RELATIONSITE is kept and
                        // the new share row's DISPSITENAME is left unset.
                        if (drSelect != null && drSelect.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drSelect[0]["DISPSITENAME"];
                            drDisp["DISPSITENAME"] = drSelect[0]["DISPSITENAME"];
                        }
                    dr["QE_OLD_ID"] = dr["QE_ID"].ToString(); 
                    dr["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drDisp);//加入分享记录表
                    // Copies go to dt_overResult; unlike the in-use branch, its sorting is not
                    // cleared before MoveLast.
                    dt_overResult.Rows.Add(dr.ItemArray);
                }
                gv_OverDueQprice.MoveLast();

            }
            #endregion 复制按钮
            //刷新公式表
            BindFormulas(1);

            (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.CopyQprice.ToString());

            //不允许修改站点
            ube_QE_USERSITENAME.Enabled = false;        
        }
        #endregion 选择  复制 全选 按钮
        #region 外部方式 选择报价

         /// <summary>
        /// 外部方式 选择报价
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The dialog receives the current table of the active tab, a mode string, the fee type
            // and the previous selection state in dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0) //使用报价
            {
                FrmSelectPrice fm = new FrmSelectPrice(dt_usingResult,"using", strFeeType, dicSelect);
                fm.Owner = this;
                fm.ShowDialog();//选择报价
                // When the dialog reports flag 0, the grid is re-bound from existing data and
                // dicSelect keeps its old value.
                if (fm.flag == 0)//点击的关闭
                {
                    BindGridData();
                    return;
                }
                // A non-empty result replaces dt_usingResult outright, so unsaved edits and copies
                // in the old table are no longer bound.
                DataSet ds = fm.ds_price;//选择报价之后重新绑定数据
                if (Utility.GetRowCount(ds) > 0)
                {
                    // Columns.Add with only a name creates string columns for the local fields
                    // that the copy and batch-date handlers read and write.
                    dt_usingResult = ds.Tables[0];
                    //给新增的报价报价增加字段
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<String> lisACOLUMN = new List<string>();
                    lisACOLUMN.Add("QE_STARTUP");
                    //查询的时候是以最后一份为比较依据，其他删除
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, lisACOLUMN);
                    // The old filter is removed before the new table is bound, so the filter does
                    // not hide the reloaded rows.
                    curDataSource1.RemoveFilter();
                    //只有一份时，加载出详细
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        // Details are loaded up front only when exactly one quote is returned;
                        // with more rows, the batch handlers call LoadDetail per row.
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks the loaded rows Unchanged, so later edits and copies are
                    // the only pending changes.
                    dt_usingResult.AcceptChanges();
                    
                }
                else
                {
                    // An empty result unbinds the grid and clears the formula rows, leaving
                    // nothing to show.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's selection state is kept and passed back on the next open.
                dicSelect = fm.dicSelect;

                // The in-use branch rebinds formulas with 0, while the overdue branch passes 1.
                BindFormulas(0);

                fm.Dispose();
            }
            else //过期报价
            {
                // The overdue tab repeats the flow with the over mode and dt_overResult, bound
                // through curDataSource2.
                FrmSelectPrice fm = new FrmSelectPrice(dt_overResult,"over", strFeeType, dicSelect);
                fm.Owner = this;
                fm.ShowDialog();//选择报价
                if (fm.flag == 0)//点击的关闭
                {
                    BindGridData();
                    return;
                }
                DataSet ds = fm.ds_price;//选择报价之后重新绑定数据
                if (Utility.GetRowCount(ds) > 0)
                {
                    // Replaces dt_overResult and adds the same five local string columns as the
                    // in-use branch.
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");   //加载标记
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<String> lisACOLUMN = new List<string>();
                    lisACOLUMN.Add("QE_STARTUP");//查询的时候是以最后一份为比较依据，其他删除
                    dt_overResult = OfferHelper.DtClone(dt_overResult, lisACOLUMN);
                    curDataSource2.RemoveFilter();
                    // As above, a single returned quote has its details loaded at once with mode
                    // 1.
                    if (Utility.GetRowCount(dt_overResult) == 1)
                    {
                        LoadDetail(dt_overResult.Rows[0], 1);
                    }
                    curDataSource2.DataSource = dt_overResult;
                    // Loaded overdue rows start Unchanged, so only later edits count as pending.
                    dt_overResult.AcceptChanges();
                    
                }
                else
                {
                    // With no overdue rows returned, the grid is unbound and the formula rows are
                    // cleared.
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                //记录选中的状态
                dicSelect = fm.dicSelect;
                // Formulas are rebound with 1 for the overdue tab, matching the copy handlers.
                BindFormulas(1);
                fm.Dispose();
            }
        }
        #endregion 外部方式 选择报价
    }
}
