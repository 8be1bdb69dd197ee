/*
 * Event handlers of the site up-stairs fee quote form that batch-change quote dates, copy quotes
 * one at a time or in bulk, and reload quotes through a search dialog. Each handler works on
 * whichever grid the tab control shows. Tab index 0 means gv_UsingQprice backed by dt_usingResult,
 * and any other index means gv_OverDueQprice backed by dt_overResult. A copy asks the server
 * sequence for T_FINANCE_DISPRELATION for a new ID, adds a dt_Disp row with that ID and appends
 * the copied quote with QDA_QDRID set to the same ID, which links the two tables. After a
 * successful change or copy, the MDI parent's menu switches to Modify or Copy and the use-site
 * editor is locked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    /// <summary>
    /// 站点上楼费模板
    /// </summary>
    public partial class FrmSitePayUpStairsFee : BaseFrm
    {

        #region 查看加载窗体事件

        /// <summary>
        /// 修改起效日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {

            // Start and end dates are written in two separate passes over the active grid's
            // selected rows, controlled by ck_Enable and ck_End. If the user cancels, or neither
            // box is checked, nothing is written and no message is shown.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // bEnd records whether either pass touched at least one row. It alone decides
                // whether success is reported and the menu switches to Modify.
                bool bEnd = false;
                int[] selectRows = null;
                if (ck_Enable.Checked == true)
                {
                    // Tab index 0 selects the in-use quote grid; every other index falls through
                    // to the overdue grid.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectRows = gv_UsingQprice.GetSelectedRows();
                        foreach (var item in selectRows)
                        {
                            DataRow drNew = gv_UsingQprice.GetDataRow(item);
                            // A row whose QDR_RELATIONSITE is still blank is passed to LoadDetail
                            // before its date is overwritten.
                            if (string.IsNullOrWhiteSpace(drNew["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(drNew);
                            }
                            // The trimmed editor text is stored as it is, without parsing. The
                            // detail editor date_QE_STARTDATE gets the same value on every
                            // iteration, so after the loop it shows the batch date.
                            drNew["QE_STARTDATE"] = date_Start.Text.Trim();

                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //修改人信息
                            drNew["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drNew["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The update time is stored as a formatted local-time string. The HH
                            // pattern gives 24-hour hours, so 2 PM is written as 14.
                            drNew["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            drNew["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drNew["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selectRows = gv_OverDueQprice.GetSelectedRows();
                        foreach (var item in selectRows)
                        {
                            DataRow drNew = gv_OverDueQprice.GetDataRow(item);
                            if (string.IsNullOrWhiteSpace(drNew["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(drNew);
                            }
                            drNew["QE_STARTDATE"] = date_Start.Text.Trim();

                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //修改人信息
                            drNew["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drNew["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drNew["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            drNew["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drNew["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // At this point bEnd comes only from the start-date pass, so an empty
                    // selection leaves it false.
                    bEnd = selectRows.Length > 0;
                }
                // The end-date pass reads the selection again and repeats the same steps for
                // QE_ENDDATE and date_QE_ENDDATE, including the LoadDetail call for blank relation
                // sites.
                if (ck_End.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectRows = gv_UsingQprice.GetSelectedRows();
                        foreach (var item in selectRows)
                        {
                            DataRow drNew = gv_UsingQprice.GetDataRow(item);
                            if (string.IsNullOrWhiteSpace(drNew["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(drNew);
                            }
                            drNew["QE_ENDDATE"] = date_End.Text.Trim();

                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //修改人信息
                            drNew["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drNew["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drNew["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            drNew["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drNew["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selectRows = gv_OverDueQprice.GetSelectedRows();
                        foreach (var item in selectRows)
                        {
                            DataRow drNew = gv_OverDueQprice.GetDataRow(item);
                            if (string.IsNullOrWhiteSpace(drNew["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(drNew);
                            }
                            drNew["QE_ENDDATE"] = date_End.Text.Trim();

                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //修改人信息
                            drNew["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drNew["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drNew["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            drNew["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drNew["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The OR keeps a true result from the start-date pass, so one success message
                    // covers both passes.
                    bEnd = bEnd || selectRows.Length > 0;
                }

                // When no row was changed, the menu state and the use-site editor are left as they
                // were.
                if (bEnd == true)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Modify.ToString());
                    // The use-site editor is locked once edits are pending. The copy handlers read
                    // its text into QDR_USESITE of new dt_Disp rows.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 站点复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {            //验证
            // Nothing is copied unless ValitDataBox succeeds.
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // dtooeper is an empty clone with the source table's schema. It will hold one
                // imported copy of the focused row, so the grid's own row is never edited.
                DataTable dtooeper = dt_usingResult.Clone();//当前需要复制报价   
                DataRow dtAdd = gv_UsingQprice.GetFocusedDataRow();//获取当前行

                // With no focused row, the handler returns before any server call, menu change or
                // formula rebind.
                if (dtAdd != null)
                {
                    DataRow dr = dt_Disp.NewRow();


                    // sequenceCode becomes both QDR_ID of the new dt_Disp row and QDA_QDRID of the
                    // copied quote, which is what links the pair.
                    string sequenceCode = string.Empty;
                    try
                    {
                        //TAB_SEQUENCE_QRY ：生成ID

                        Dictionary<string, string> dicPara = new Dictionary<string, string>();
                        dicPara.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicPara.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strParam = JsonConvertHelper.DicToTableJson(dicPara, "TAB_SEQUENCE_QRY");
                        // The ID comes from a server request. A failed transfer, an empty result
                        // set or any exception shows an error and returns before either table is
                        // changed.
                        DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE_DISPRELATION, MethodName.qryTAB_SEQUENCE, strParam);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                        {
                            sequenceCode = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }
                    catch (System.Exception)
                    {

                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dr["QDR_ID"] = sequenceCode;
                    //当前页面录入内容UpStairsFee
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";

                    // ImportRow copies the source row's values into the one-row clone, so Rows[0]
                    // below is the copy being prepared.
                    dtooeper.ImportRow(dtAdd);

                    //  获取dtksitep该复制行数据

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dtooeper.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strrest = dtAdd["QE_NAME"].ToString();
                    int length = strrest.Length;
                    // GetStrName builds the copy's name from the original name and its length. The
                    // length limit of 25 characters is checked on that derived name. A sequence
                    // value has already been fetched at this point, but returning here adds
                    // nothing to dt_Disp or the bound table.
                    string repeatquerename = GetStrName(strrest, length);
                    if (repeatquerename.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dtooeper.Rows[0]["QE_NAME"] = repeatquerename;
                    // The form field indexCpoy is reset here. The copy gets QE_COPY_INDEX "1", and
                    // QE_OLD_ID keeps the source's QE_ID, so the copy can be traced back to the
                    // row it came from.
                    indexCpoy = 0;//自身
                    dtooeper.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtooeper.Rows[0]["QE_OLD_ID"] = dtAdd["QE_ID"].ToString();
                    dtooeper.Rows[0]["QDA_QDRID"] = sequenceCode;
                    // The new dt_Disp row takes its display-site name from the copy's
                    // QDR_RELATIONSITE, which was imported unchanged from the source row.
                    dr["DISPSITENAME"] = dtooeper.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr);
                    // Adding the ItemArray creates a new row in Added state in the grid's table.
                    // MoveLast then moves the grid focus to the last row.
                    this.dt_usingResult.Rows.Add(dtooeper.Rows[0].ItemArray);
                    this.gv_UsingQprice.MoveLast();

                }
                else { return; }
            }
            else
            {
                DataTable dtooeper = dt_overResult.Clone();//当前需要复制报价   
                DataRow dtAdd = gv_OverDueQprice.GetFocusedDataRow();//获取当前行

                if (dtAdd != null)
                {
                    DataRow dr = dt_Disp.NewRow();


                    string sequenceCode = string.Empty;
                    try
                    {
                        //TAB_SEQUENCE_QRY ：生成ID

                        Dictionary<string, string> dicPara = new Dictionary<string, string>();
                        dicPara.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicPara.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strParam = JsonConvertHelper.DicToTableJson(dicPara, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE_DISPRELATION, MethodName.qryTAB_SEQUENCE, strParam);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                        {
                            sequenceCode = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }
                    catch (System.Exception)
                    {

                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dr["QDR_ID"] = sequenceCode;
                    //当前页面录入内容UpStairsFee
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";

                    dtooeper.ImportRow(dtAdd);

                    //  获取dtksitep该复制行数据

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dtooeper.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strrest = dtAdd["QE_NAME"].ToString();
                    int length = strrest.Length;
                    string repeatquerename = GetStrName(strrest, length);
                    if (repeatquerename.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dtooeper.Rows[0]["QE_NAME"] = repeatquerename;
                    indexCpoy = 0;//自身
                    dtooeper.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtooeper.Rows[0]["QE_OLD_ID"] = dtAdd["QE_ID"].ToString();
                    dtooeper.Rows[0]["QDA_QDRID"] = sequenceCode;
                    dr["DISPSITENAME"] = dtooeper.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr);
                    this.dt_overResult.Rows.Add(dtooeper.Rows[0].ItemArray);
                    this.gv_OverDueQprice.MoveLast();

                }
                else { return; }
            }

            // The steps from here on run only when a copy was actually appended. Both tabs rebind
            // formulas with 1 and switch the menu to Copy.
            this.BindFormulas(1);

            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Copy.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {

            //验证
            if (!ValitDataBox())
            {
                // Validation runs before the confirmation prompt, so a failing check never shows
                // the prompt.
                return;
            }
            //确认怎么操作
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] selectRows = null;
                // curTable uses dt_usingResult's schema on both tabs. The selected rows are
                // imported into it first, so the loop works on copies and is unaffected by rows
                // appended to the grid's table during the loop.
                DataTable curTable = dt_usingResult.Clone(); //保存复制选中的行数
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRows = gv_UsingQprice.GetSelectedRows();
                    foreach (var item in selectRows)
                    {

                        DataRow drNew = gv_UsingQprice.GetDataRow(item);
                        curTable.ImportRow(drNew);
                    }
                    foreach (DataRow dtAdd in curTable.Rows)
                    {
                        // A row whose ISLOAD is not "1" still needs its display site. The dt_Disp
                        // row linked through the old QDA_QDRID is looked up to find it.
                        if (dtAdd["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + dtAdd["QDA_QDRID"].ToString() + "'");
                            //被复制的未加载
                            if (drs != null && drs.Length > 0)
                            {
                                //行为修改 如果显示的 复制为新增
                                if (drs[0].RowState != DataRowState.Added)
                                {
                                    // For a linked row that is not in Added state, GetDispSite
                                    // returns the site name. A non-empty result is stored with
                                    // ISLOAD set to 1, and the changes on the snapshot row are
                                    // accepted. An empty result leaves QDR_RELATIONSITE as it was
                                    // imported.
                                    string disSite = GetDispSite(dtAdd["QDA_QDRID"].ToString());

                                    if (!string.IsNullOrWhiteSpace(disSite))
                                    {
                                        dtAdd["QDR_RELATIONSITE"] = disSite;
                                        dtAdd.SetField<int>("ISLOAD", 1);
                                        dtAdd.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // A dt_Disp row in Added state was added since the table last
                                    // accepted changes, for example by an earlier copy. Its
                                    // DISPSITENAME is used directly.
                                    dtAdd["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        DataRow dr = dt_Disp.NewRow();


                        string sequenceCode = string.Empty;
                        try
                        {
                            //TAB_SEQUENCE_QRY ：生成ID

                            Dictionary<string, string> dicPara = new Dictionary<string, string>();
                            dicPara.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicPara.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strParam = JsonConvertHelper.DicToTableJson(dicPara, "TAB_SEQUENCE_QRY");
                            DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE_DISPRELATION, MethodName.qryTAB_SEQUENCE, strParam);
                            if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                            {
                                sequenceCode = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // A break ends the whole batch at the first failed ID request.
                                // Rows copied earlier stay in both tables, and the steps after the
                                // loop still clear sorting, rebind formulas and switch the menu.
                                break;
                            }

                        }
                        catch (System.Exception)
                        {

                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QDR_ID"] = sequenceCode;
                        //当前页面录入内容UpStairsFee
                        dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["QDR_FEETYPE"] = strFeeType;
                        dr["QDR_RELATIONID"] = "1";




                        string strrest = dtAdd["QE_NAME"].ToString();
                        int length = strrest.Length;
                        string repeatquerename = GetStrName(strrest, length);
                        if (repeatquerename.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // A name longer than 25 characters also ends the batch instead of
                            // skipping only this row. Copies made before it are kept.
                            break;
                        }
                        dtAdd["QE_NAME"] = repeatquerename;
                        indexCpoy = 0;//自身
                        DataRow[] drDiss = dt_Disp.Select(" QDR_ID='" + dtAdd["QDA_QDRID"].ToString() + "'");
                        // From here, QDA_QDRID points at the new dt_Disp row. That row's
                        // DISPSITENAME is the site resolved for this row above.
                        dtAdd["QDA_QDRID"] = sequenceCode;
                        dr["DISPSITENAME"] =  dtAdd["QDR_RELATIONSITE"];
                        dtAdd["QE_OLD_ID"] = dtAdd["QE_ID"].ToString();
                        dtAdd["QE_COPY_INDEX"] = "1";
                        //选择站点放到显示站点中
                       
                        dt_Disp.Rows.Add(dr);
                        // The snapshot row's values are appended to dt_usingResult as a new row in
                        // Added state. The selected source rows themselves are unchanged.
                        this.dt_usingResult.Rows.Add(dtAdd.ItemArray);

                    }
                    // Sorting is cleared so that MoveLast lands on the appended copies rather than
                    // on whatever row the sort order puts last.
                    this.gv_UsingQprice.ClearSorting();
                    this.gv_UsingQprice.MoveLast();
                }
                else
                {
                    // Overdue rows skip the ISLOAD step. Their display site comes only from the
                    // dt_Disp row found through the old QDA_QDRID.
                    selectRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (var item in selectRows)
                    {

                        DataRow drNew = gv_OverDueQprice.GetDataRow(item);
                        curTable.ImportRow(drNew);
                    }
                    foreach (DataRow dtAdd in curTable.Rows)
                    {
                        DataRow dr = dt_Disp.NewRow();


                        string sequenceCode = string.Empty;
                        try
                        {
                            //TAB_SEQUENCE_QRY ：生成ID

                            Dictionary<string, string> dicPara = new Dictionary<string, string>();
                            dicPara.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicPara.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strParam = JsonConvertHelper.DicToTableJson(dicPara, "TAB_SEQUENCE_QRY");
                            DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE_DISPRELATION, MethodName.qryTAB_SEQUENCE, strParam);
                            if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                            {
                                sequenceCode = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }

                        }
                        catch (System.Exception)
                        {

                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QDR_ID"] = sequenceCode;
                        //当前页面录入内容UpStairsFee
                        dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["QDR_FEETYPE"] = strFeeType;
                        dr["QDR_RELATIONID"] = "1";




                        string strrest = dtAdd["QE_NAME"].ToString();
                        int length = strrest.Length;
                        string repeatquerename = GetStrName(strrest, length);
                        if (repeatquerename.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dtAdd["QE_NAME"] = repeatquerename;
                        indexCpoy = 0;//自身
                        // This lookup uses the old QDA_QDRID, so it has to run before the next
                        // line replaces that value with the new ID.
                        DataRow[] drDiss = dt_Disp.Select(" QDR_ID='" + dtAdd["QDA_QDRID"].ToString() + "'");
                        dtAdd["QDA_QDRID"] = sequenceCode;              
                        // When no linked dt_Disp row exists, QDR_RELATIONSITE keeps its imported
                        // value and the new dt_Disp row's DISPSITENAME is left unset.
                        if (drDiss != null && drDiss.Length > 0)
                        {
                            dtAdd["QDR_RELATIONSITE"] = drDiss[0]["DISPSITENAME"];
                            dr["DISPSITENAME"] = drDiss[0]["DISPSITENAME"];
                        }
                        dtAdd["QE_OLD_ID"] = dtAdd["QE_ID"].ToString();
                        dtAdd["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dr);
                        this.dt_overResult.Rows.Add(dtAdd.ItemArray);

                    }
                    // Unlike the in-use tab, sorting is not cleared before the move.
                    this.gv_OverDueQprice.MoveLast();

                }

                // The formula rebind and the Copy menu state also follow when the loop ended early
                // or no rows were selected.
                this.BindFormulas(1);

                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Copy.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }


        }

        /// <summary>
        /// 报价查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The search dialog receives the current tab's table, the mode string "using" or
            // "over", the fee type, and the criteria left from the last search in dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice FrmSelect = new FrmSelectPrice(this.dt_usingResult, "using", strFeeType, dicSelect);
                FrmSelect.Owner = this;
                FrmSelect.ShowDialog();
                // A flag of 0 from the dialog leads to BindGridData. Any other value means
                // ds_price holds the search result.
                if (FrmSelect.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = FrmSelect.ds_price;//复制的数据
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        // The returned table replaces dt_usingResult outright. Five helper columns
                        // used by the copy and date handlers are appended to it, and Columns.Add
                        // with only a name creates string columns.
                        this.dt_usingResult = ds_price.Tables[0];//复制的数据

                        this.dt_usingResult.Columns.Add("QDR_RELATIONSITE");//站点组 dt_disp
                        this.dt_usingResult.Columns.Add("QE_OLD_ID");//老id
                        this.dt_usingResult.Columns.Add("QE_COPY_INDEX");//老名称序列 是0用自身名称 是1 用变形末尾后缀名称
                        this.dt_usingResult.Columns.Add("ISLOAD"); //是否加载
                        this.dt_usingResult.Columns.Add("HINT_INDEX");//序列化

                        List<string> colName = new List<string>();
                        colName.Add("QE_STARTUP");
                        // The table then goes through OfferHelper.DtClone with a column list
                        // holding QE_STARTUP, and the returned table is the one that gets bound.
                        this.dt_usingResult = OfferHelper.DtClone(this.dt_usingResult, colName);
                        // The binding source's filter is removed before rebinding, so a filter
                        // from earlier does not hide the new rows.
                        curDataSource1.RemoveFilter();
                        // With exactly one result row, LoadDetail runs on that row, with 1 as its
                        // second argument, before the grid is bound.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            this.LoadDetail(this.dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks every loaded row Unchanged. As a result, only later
                        // date edits and copies carry Modified or Added state.
                        this.dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears dt_Formulas. dt_usingResult
                        // itself is left as it was.
                        this.gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();

                    }
                    // The dialog's criteria are kept and passed into the next search dialog. The
                    // in-use tab rebinds formulas with 0.
                    this.dicSelect = FrmSelect.dicSelect;
                    BindFormulas(0);
                }
                // The dialog is disposed only after its flag, ds_price and dicSelect have been
                // read.
                FrmSelect.Dispose();
            }
            else
            {
                // The overdue tab follows the same flow with mode "over", dt_overResult,
                // curDataSource2 and gc_OverDueQprice.
                FrmSelectPrice FrmSelect = new FrmSelectPrice(this.dt_overResult, "over", strFeeType, dicSelect);
                FrmSelect.Owner = this;
                FrmSelect.ShowDialog();
                if (FrmSelect.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = FrmSelect.ds_price;//复制的数据
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        this.dt_overResult = ds_price.Tables[0];//复制的数据

                        this.dt_overResult.Columns.Add("QDR_RELATIONSITE");//站点组 dt_disp
                        this.dt_overResult.Columns.Add("QE_OLD_ID");//老id
                        this.dt_overResult.Columns.Add("QE_COPY_INDEX");//老名称序列 是0用自身名称 是1 用变形末尾后缀名称
                        this.dt_overResult.Columns.Add("ISLOAD"); //是否加载
                        this.dt_overResult.Columns.Add("HINT_INDEX");//序列化

                        List<string> colName = new List<string>();
                        colName.Add("QE_STARTUP");
                        this.dt_overResult = OfferHelper.DtClone(this.dt_overResult, colName);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            this.LoadDetail(this.dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        this.dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        this.gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();

                    }
                    this.dicSelect = FrmSelect.dicSelect;
                    // The overdue tab rebinds formulas with 1, unlike the 0 used for the in-use
                    // tab.
                    BindFormulas(1);
                }
                FrmSelect.Dispose();
            }

        }
        #endregion
    }
}
