/*
 * Handles the fee-quote form's actions on its two quote grids: batch-setting start and end dates,
 * copying one or many quotes, and re-querying quotes through a selection dialog. Every handler
 * branches on tabInfo.SelectedTabPageIndex: page 0 works on gv_UsingQprice and dt_usingResult, and
 * any other page works on gv_OverDueQprice and dt_overResult. Each copy asks the credit server for
 * a new sequence value, creates a dt_Disp row whose QDR_ID is that value, and points the copied
 * quote's QDA_QDRID at it. Copies and date edits change only the in-memory tables and then set the
 * parent MDI form's menu status. sb_Select_Click replaces the tables that the copy and date
 * handlers later read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{    
    public partial class FrmPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// Writes date_Start and/or date_End, chosen by ck_Enable and ck_End, into every selected
        /// row of the grid on the active tab. Each changed row is stamped with the current user's
        /// site, employee and time. With neither box checked, no row is touched and nothing further
        /// happens.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Cancel ends the handler before any row is read.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            // isMark becomes true if either pass saw at least one selected row, and it alone
            // decides whether success is reported.
            bool isMark = false;
            int[] rowMarks = null;

            //修改启用时间
            if (ck_Enable.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowMarks = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowMark in rowMarks)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowMark);
                        // Only rows whose QDR_RELATIONSITE is blank go through LoadDetail, and
                        // this happens before any field is written, so rows that already carry a
                        // relation site skip it.
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_STARTDATE"] = this.date_Start.Text.Trim();
                        // The detail editor receives the same value on every pass; with no
                        // selection it stays unchanged.
                        this.date_QE_STARTDATE.Text = this.date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The time is stored as text in year-month-day 24-hour form and is read
                        // separately for each row, so rows in one batch can differ by a second.
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rowMarks = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowMark in rowMarks)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowMark);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_STARTDATE"] = this.date_Start.Text.Trim();
                        this.date_QE_STARTDATE.Text = this.date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // The end-date pass below reuses rowMarks but reads the selection again from the
                // grid.
                isMark = rowMarks.Length > 0;
            }

            //修改截止时间
            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowMarks = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowMark in rowMarks)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowMark);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_ENDDATE"] = this.date_End.Text.Trim();
                        this.date_QE_ENDDATE.Text = this.date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rowMarks = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowMark in rowMarks)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowMark);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_ENDDATE"] = this.date_End.Text.Trim();
                        this.date_QE_ENDDATE.Text = this.date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // Keeps a true result from the start-date pass even if this pass finds no
                // selection.
                isMark = isMark || rowMarks.Length > 0;
            }

            // isMark is false when no box is checked or the selection is empty; then no message
            // appears and the menu and site editor are left alone.
            if (isMark)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Edit.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        //复制单条报价
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Validation must pass before anything is fetched or copied; a failure leaves both
            // tables as they were.
            if (!ValitDataBox())
            {
                return;
            }

            //生成报价
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so after ImportRow this table holds exactly the
                // focused row and Rows[0] below refers to it.
                DataTable dt = dt_usingResult.Clone();
                DataRow focusedRow = gv_UsingQprice.GetFocusedDataRow();
                if (focusedRow != null)
                {
                    // The relation row is created here but added to dt_Disp only at the end, so
                    // every early return leaves dt_Disp unchanged.
                    DataRow dr = dt_Disp.NewRow();

                    string id = string.Empty;
                    try
                    {
                        Dictionary<string, string> missionDic = new Dictionary<string, string>();
                        missionDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        missionDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strInData = JsonConvertHelper.DicToTableJson(missionDic, "TAB_SEQUENCE_QRY");
                        // Requests the next relation sequence value from the credit server. A
                        // thrown exception, a failed transfer or an empty result all end with the
                        // same error message and no copy.
                        DataSet outDs = HttpHelper.TransData(ServerName.CREDITSERVER, MethodName.qryTAB_SEQUENCE, strInData);
                        if (Utility.IsTranOK(outDs))
                        {
                            if (Utility.GetRowCount(outDs) > 0)
                            {
                                id = outDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dr["QDR_ID"] = id;
                    dr["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";

                    // ImportRow copies every column value of the focused row, including QE_ID,
                    // QDA_QDRID and QDR_RELATIONSITE; the lines below overwrite some of them.
                    dt.ImportRow(focusedRow);

                    string name = focusedRow["QE_NAME"].ToString();
                    int count = name.Length;
                    string tmpName = GetStrName(name, count);
                    // The 25-character limit is checked on the name GetStrName returns, not on the
                    // source QE_NAME. A rejected name returns before any row is added.
                    if (tmpName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = tmpName;
                    // indexCpoy is reset to 0 only after a name is accepted; the too-long path
                    // returns before reaching this line.
                    indexCpoy = 0;


                    // Marks the row as a copy and keeps the source quote's QE_ID in QE_OLD_ID.
                    // QDA_QDRID now links the copy to the new dt_Disp row created above.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = focusedRow["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = id;

                    // The relation row's site name is taken from the source row's QDR_RELATIONSITE
                    // exactly as it was imported.
                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(dr);
                    // Values are added through ItemArray because a DataRow that already belongs to
                    // dt cannot be added to another table. The new row enters dt_usingResult in
                    // the Added state.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    // Focuses the grid's last row, which is the new copy unless the grid order
                    // places it elsewhere.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
             
            }
            else //超期报价
            {
                // Follows the same steps as the page-0 branch, against the overdue grid and
                // dt_overResult.
                DataTable dt = dt_overResult.Clone();
                DataRow focusedRow = gv_OverDueQprice.GetFocusedDataRow();
                if (focusedRow != null)
                {
                    DataRow dr = dt_Disp.NewRow();

                    string id = string.Empty;
                    try
                    {
                        Dictionary<string, string> missionDic = new Dictionary<string, string>();
                        missionDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        missionDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strInData = JsonConvertHelper.DicToTableJson(missionDic, "TAB_SEQUENCE_QRY");
                        DataSet outDs = HttpHelper.TransData(ServerName.CREDITSERVER, MethodName.qryTAB_SEQUENCE, strInData);
                        if (Utility.IsTranOK(outDs))
                        {
                            if (Utility.GetRowCount(outDs) > 0)
                            {
                                id = outDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dr["QDR_ID"] = id;
                    dr["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";

                    dt.ImportRow(focusedRow);

                    string name = focusedRow["QE_NAME"].ToString();
                    int count = name.Length;
                    string tmpName = GetStrName(name, count);
                    if (tmpName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = tmpName;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = focusedRow["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = id;

                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(dr);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }

            // Reached only after a copy was added, because a missing focused row and every failure
            // return earlier.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
        }


        //批量复制报价

        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }

            // Only an OK answer copies; Cancel leaves everything as it was.
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips,
                         MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] rowMarks = null;
                // The staging table always takes dt_usingResult's schema, even when rows are
                // imported from the overdue grid.
                DataTable dt = dt_usingResult.Clone();

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Selected rows are staged in dt first, so the loop below can change them
                    // without touching the originals shown in the grid.
                    rowMarks = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowMark in rowMarks)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowMark);
                        dt.ImportRow(row);
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows not yet marked ISLOAD get their relation site resolved before
                        // copying, so that the new dt_Disp row's DISPSITENAME below can be filled.
                        if (row["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] dispSites = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (dispSites != null && dispSites.Length > 0)
                            {
                                // A relation row that is not in the Added state is resolved
                                // through GetDispSite. One added in this session, for example by
                                // an earlier copy, supplies its own DISPSITENAME.
                                if (dispSites[0].RowState != DataRowState.Added)
                                {
                                    string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispSite))
                                    {
                                        row["QDR_RELATIONSITE"] = dispSite;
                                        // An empty GetDispSite result leaves QDR_RELATIONSITE and
                                        // ISLOAD as they were. AcceptChanges here affects only the
                                        // staged row.
                                        row["ISLOAD"] = 1;
                                        row.AcceptChanges();
                                    }
                                }
                                else//在列表中新增的协作报价单
                                {
                                    row["QDR_RELATIONSITE"] = dispSites[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }

                        DataRow dr = dt_Disp.NewRow();

                        string id = string.Empty;
                        try
                        {
                            Dictionary<string, string> missionDic = new Dictionary<string, string>();
                            missionDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            missionDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strInData = JsonConvertHelper.DicToTableJson(missionDic, "TAB_SEQUENCE_QRY");
                            DataSet outDs = HttpHelper.TransData(ServerName.CREDITSERVER, MethodName.qryTAB_SEQUENCE, strInData);
                            if (Utility.IsTranOK(outDs))
                            {
                                if (Utility.GetRowCount(outDs) > 0)
                                {
                                    id = outDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                        }
                        catch
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // break ends the batch. Copies made for earlier rows stay in
                            // dt_usingResult and dt_Disp, later rows are skipped, and the code
                            // after the loop still runs.
                            break;
                        }
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }

                        dr["QDR_ID"] = id;
                        dr["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["QDR_FEETYPE"] = strFeeType;
                        dr["QDR_RELATIONID"] = "1";

                        string name = row["QE_NAME"].ToString();
                        int count = name.Length;
                        string tmpName = GetStrName(name, count);
                        if (tmpName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Gives the same partial result as a server failure; this row's
                            // relation row was never added.
                            break;
                        }
                        row["QE_NAME"] = tmpName;
                        indexCpoy = 0;
                        // From here on, the staged row points at the new relation row, whose
                        // DISPSITENAME takes the site resolved above.
                        row["QDA_QDRID"] = id;

                        dr["DISPSITENAME"] = row["QDR_RELATIONSITE"];

                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(dr);

                        // The row is added by value, so the original row in dt_usingResult keeps
                        // its own QE_NAME and link.
                        dt_usingResult.Rows.Add(row.ItemArray);
                    }

                    // Clearing the sort lets the grid show rows in table order, so MoveLast lands
                    // on the last appended copy.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();

                }
                else//复制超期报价
                {
                    rowMarks = gv_OverDueQprice.GetSelectedRows();

                    foreach (int rowMark in rowMarks)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowMark);
                        dt.ImportRow(row);
                    }

                    // Unlike page 0, these rows are not checked for ISLOAD; their site comes only
                    // from an existing dt_Disp row.
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow dr = dt_Disp.NewRow();

                        string id = string.Empty;
                        try
                        {
                            Dictionary<string, string> missionDic = new Dictionary<string, string>();
                            missionDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            missionDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strInData = JsonConvertHelper.DicToTableJson(missionDic, "TAB_SEQUENCE_QRY");
                            DataSet outDs = HttpHelper.TransData(ServerName.CREDITSERVER, MethodName.qryTAB_SEQUENCE, strInData);
                            if (Utility.IsTranOK(outDs))
                            {
                                if (Utility.GetRowCount(outDs) > 0)
                                {
                                    id = outDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                        }
                        catch
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }

                        dr["QDR_ID"] = id;
                        dr["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["QDR_FEETYPE"] = strFeeType;
                        dr["QDR_RELATIONID"] = "1";

                        string name = row["QE_NAME"].ToString();
                        int count = name.Length;
                        string tmpName = GetStrName(name, count);
                        if (tmpName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        row["QE_NAME"] = tmpName;
                        indexCpoy = 0;
                        // The lookup must run before QDA_QDRID is replaced on the next line,
                        // because it matches on the source quote's link.
                        var curDispRow = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        row["QDA_QDRID"] = id;

                        // If no relation row matches, the copy keeps its imported QDR_RELATIONSITE
                        // and the new relation row gets no DISPSITENAME.
                        if (curDispRow != null && curDispRow.Length > 0)
                        {
                            row["QDR_RELATIONSITE"] = curDispRow[0]["DISPSITENAME"];
                            dr["DISPSITENAME"] = curDispRow[0]["DISPSITENAME"];
                        }


                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(dr);

                        dt_overResult.Rows.Add(row.ItemArray);
                    }


                    gv_OverDueQprice.MoveLast();
                }

                // Runs even when the loop stopped early or the selection was empty, so the menu
                // switches to Copy status in those cases too. Here BindFormulas receives 1 for
                // both tabs.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        //选项
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens FrmSelectPrice modally with the current table, a tab mode string, strFeeType
            // and the saved criteria in dicSelect, then acts on the dialog's flag.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                // A flag of 0 rebinds the grids through BindGridData and keeps dicSelect; any
                // other value takes the dialog's ds_price.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = frm.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        // The first result table replaces dt_usingResult. The added columns are
                        // the ones the copy and date handlers write, and Columns.Add with only a
                        // name makes them string columns. If the result already contains any of
                        // these names, Columns.Add throws.
                        dt_usingResult = ds_price.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> ltConvert = new List<string>();
                        ltConvert.Add("QE_STARTUP");

                        // DtClone receives a list naming QE_STARTUP, and the table it returns
                        // replaces dt_usingResult.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, ltConvert);

                        // The binding source's filter is removed before the new table is bound.
                        curDataSource1.RemoveFilter();
                        // When the result has exactly one row, that row is loaded into the detail
                        // editors at once, passing 1 as LoadDetail's second argument.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }

                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks the loaded rows Unchanged, so only later edits and
                        // copies show as Modified or Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // With no result, the grid is unbound and the formulas are cleared, but
                        // dt_usingResult still refers to the previous table.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    // The criteria come back from the dialog and are passed in again on the next
                    // call.
                    dicSelect = frm.dicSelect;
                    // Page 0 calls BindFormulas with 0 here, while the overdue branch and both
                    // copy handlers pass 1.
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its results have been read.
                frm.Dispose();
            }
            else
            {
                // Runs the same sequence for the overdue tab, using dt_overResult, curDataSource2
                // and gc_OverDueQprice.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = frm.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_overResult = ds_price.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> ltConvert = new List<string>();
                        ltConvert.Add("QE_STARTUP");

                        dt_overResult = OfferHelper.DtClone(dt_overResult, ltConvert);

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
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    dicSelect = frm.dicSelect;
                    BindFormulas(1);
                }
                frm.Dispose();
            }
        }
    }
}
