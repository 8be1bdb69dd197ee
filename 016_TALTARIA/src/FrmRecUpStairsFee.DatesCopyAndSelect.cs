/*
 * Handles four toolbar actions on the fee-quote form, each acting on whichever grid the tab
 * control shows: tab 0 is the using-quote grid backed by dt_usingResult, and any other tab is the
 * overdue grid backed by dt_overResult. Batch date editing writes the start date, the end date or
 * both into the selected rows, plus the current user's update stamp. Single and batch copy clone
 * quote rows under a new name and fetch a new relation ID from a server sequence for each copy.
 * Each copy also gets a matching row in dt_Disp, and its QDA_QDRID points to that row. Selection
 * opens FrmSelectPrice, replaces the grid's table with its result and keeps its filter dictionary
 * for the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmRecUpStairsFee : BaseFrm
    {
        /// <summary>
        /// 批量修改时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms; after OK, the start and end dates are each
            // applied only when their checkbox is ticked, so with neither ticked the method ends
            // silently.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips,
               MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }

            // isChange becomes true when at least one selected row was updated by either pass; it
            // decides whether the success message and the switch to View status happen.
            bool isChange = false;

            int[] selectIndex = null;
            if (ck_Enable.Checked)
            {
                // Tab index 0 is the using-quote grid; any other index is treated as the overdue
                // grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (var index in selectIndex)
                    {
                        DataRow dataRow = gv_UsingQprice.GetDataRow(index);
                        // Rows whose QDR_RELATIONSITE is blank go through LoadDetail before their
                        // date is overwritten.
                        if (string.IsNullOrWhiteSpace(dataRow["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dataRow);
                        }
                        // The date is stored as the trimmed text of the date editor, not as a
                        // DateTime, and the detail editor date_QE_STARTDATE is set to the same
                        // text.
                        dataRow["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();

                        // Each edited row is stamped with the current user's site, site code, name
                        // and employee code, and with the local time formatted as yyyy-MM-dd
                        // HH:mm:ss on a 24-hour clock.
                        dataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // Same steps as the using-grid loop, applied to the overdue grid's selection.
                    selectIndex = gv_OverDueQprice.GetSelectedRows();
                    foreach (var index in selectIndex)
                    {
                        DataRow dataRow = gv_OverDueQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(dataRow["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dataRow);
                        }
                        dataRow["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();

                        dataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Zero selected rows leaves isChange false, so no message appears.
                isChange = selectIndex.Length > 0;
            }

            // The end-date pass reads the selection again after the start-date pass, so with both
            // boxes ticked each selected row gets both dates and is stamped twice.
            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (var index in selectIndex)
                    {
                        DataRow dataRow = gv_UsingQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(dataRow["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dataRow);
                        }
                        dataRow["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();

                        dataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectIndex = gv_OverDueQprice.GetSelectedRows();
                    foreach (var index in selectIndex)
                    {
                        DataRow dataRow = gv_OverDueQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(dataRow["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dataRow);
                        }
                        dataRow["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();

                        dataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a true value from the start-date pass.
                isChange = isChange || selectIndex.Length > 0;
            }

            if (isChange)
            {
                // Success switches the parent MDI menu to View status and locks the user-site
                // editor; this method only changes rows in memory and sends nothing to the server.
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.View.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        //复制
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Copying is blocked unless ValitDataBox passes.
            bool isSuccess = ValitDataBox();
            if (!isSuccess)
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // result is an empty table with the grid table's schema; importing the focused row
                // into it yields a separate copy that can be renamed and relinked without touching
                // the original row.
                DataTable result = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                // With no focused row the method returns before anything is fetched or added.
                if (dr != null)
                {
                    // drRelation is built from dt_Disp's schema but is added to dt_Disp only at
                    // the end, after every check has passed.
                    DataRow drRelation = dt_Disp.NewRow();
                    string ID = string.Empty;
                    try
                    {
                        // The new relation ID comes from the server: the dictionary names the
                        // table and sequence, is sent as JSON to the sequence query, and
                        // SEQUENCE_VALUE of the first returned row is taken.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string param = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryTAB_SEQUENCE, param);
                        // A failed transfer, an empty result or any exception shows an error and
                        // returns before any row is added to either table.
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                            ID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    drRelation["QDR_ID"] = ID;
                    drRelation["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = strFeeType;
                    // Each new relation row gets QDR_RELATIONID "1", the site name typed in the
                    // user-site editor, the current user's site code and the form's fee type.
                    drRelation["QDR_RELATIONID"] = "1";
                    result.ImportRow(dr);

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + result.Rows[0]["QDA_QDRID"].ToString() + "'");

                    // GetStrName derives the copy's name from the original name and its length; a
                    // result longer than 25 characters stops the copy with a message, again before
                    // any row is added.
                    string strTemp = dr["QE_NAME"].ToString();
                    int intLength = strTemp.Length;
                    string newEQ_NAME = GetStrName(strTemp, intLength);

                    if (newEQ_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    result.Rows[0]["QE_NAME"] = newEQ_NAME;
                    indexCpoy = 0;
                    // The copy is marked with QE_COPY_INDEX "1" and keeps the source QE_ID in
                    // QE_OLD_ID; QDA_QDRID is replaced with the new ID so the copy points to the
                    // new relation row, which takes its DISPSITENAME from the copy's
                    // QDR_RELATIONSITE.
                    result.Rows[0]["QE_COPY_INDEX"] = "1";
                    result.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    result.Rows[0]["QDA_QDRID"] = ID;
                    drRelation["DISPSITENAME"] = result.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drRelation);
                    // Rows.Add with the ItemArray creates a new row in the grid's table, because
                    // the imported row already belongs to result and cannot be added directly; the
                    // new row enters in Added state, and MoveLast then focuses it.
                    dt_usingResult.Rows.Add(result.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // The overdue branch repeats the same steps on dt_overResult and the overdue grid.
                DataTable result = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow drRelation = dt_Disp.NewRow();
                    string ID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string param = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryTAB_SEQUENCE, param);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                            ID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    drRelation["QDR_ID"] = ID;
                    drRelation["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = strFeeType;
                    drRelation["QDR_RELATIONID"] = "1";
                    result.ImportRow(dr);

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + result.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strTemp = dr["QE_NAME"].ToString();
                    int intLength = strTemp.Length;
                    string newEQ_NAME = GetStrName(strTemp, intLength);

                    if (newEQ_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    result.Rows[0]["QE_NAME"] = newEQ_NAME;
                    indexCpoy = 0;
                    result.Rows[0]["QE_COPY_INDEX"] = "1";
                    result.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    result.Rows[0]["QDA_QDRID"] = ID;
                    drRelation["DISPSITENAME"] = result.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drRelation);
                    dt_overResult.Rows.Add(result.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }

            // After either branch, the formulas are rebound with argument 1, the menu switches to
            // Add status and the user-site editor is locked.
            BindFormulas(1);

            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        //批量复制报价
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            bool isSuccess = ValitDataBox();
            if (!isSuccess)
            {
                return;
            }
            // After validation and confirmation, each selected row is copied as in the single
            // copy, with one server sequence value fetched per row.
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }

            int[] selectIndex = null;
            // The scratch table takes dt_usingResult's schema on both tabs; copies reach the
            // target table through ItemArray, which fills columns by position.
            DataTable result = dt_usingResult.Clone();
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                selectIndex = gv_UsingQprice.GetSelectedRows();
                foreach (var index in selectIndex)
                {
                    DataRow dataRow = gv_UsingQprice.GetDataRow(index);
                    // Selected rows are imported first so that renaming and relinking happen on
                    // the copies and the grid rows stay as they are.
                    result.ImportRow(dataRow);
                }

                foreach (DataRow item in result.Rows)
                {
                    // For rows not marked ISLOAD "1", the relation site is looked up in the
                    // dt_Disp row whose QDR_ID equals the row's current QDA_QDRID, which must be
                    // read before it is overwritten below.
                    if (item["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] drR = dt_Disp.Select("QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                        if (drR != null && drR.Length > 0)
                        {
                            // A relation row not in Added state is resolved through GetDispSite; a
                            // non-blank answer is stored, ISLOAD is set to 1 and AcceptChanges is
                            // called on the scratch row. A relation row added in this session by
                            // an earlier copy already holds DISPSITENAME, so that value is used
                            // directly.
                            if (drR[0].RowState != DataRowState.Added)
                            {
                                string strDISPSITENAME = GetDispSite(item["QDA_QDRID"].ToString());
                                //变成已读取过的，然后赋值
                                if (!string.IsNullOrWhiteSpace(strDISPSITENAME))
                                {
                                    item["QDR_RELATIONSITE"] = strDISPSITENAME;
                                    item["ISLOAD"] = 1;
                                    item.AcceptChanges();
                                }
                            }
                            else
                            {
                                item["QDR_RELATIONSITE"] = drR[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }

                    DataRow drRelation = dt_Disp.NewRow();
                    string ID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string param = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryTAB_SEQUENCE, param);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                            ID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        else
                        {
                            // A failure stops the loop with break, not return: copies made for
                            // earlier rows stay in the tables, and the rebinding and Add status
                            // after the loop still run.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    drRelation["QDR_ID"] = ID;
                    drRelation["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = strFeeType;
                    drRelation["QDR_RELATIONID"] = "1";

                    string strTemp = item["QE_NAME"].ToString();
                    int intLength = strTemp.Length;
                    string newEQ_NAME = GetStrName(strTemp, intLength);
                    // A name over 25 characters also breaks out of the loop, leaving earlier
                    // copies in place.
                    if (newEQ_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    item["QE_NAME"] = newEQ_NAME;
                    indexCpoy = 0;

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");

                    // The new ID replaces QDA_QDRID only after the lookups above have used the old
                    // value; the relation row's DISPSITENAME takes whatever QDR_RELATIONSITE the
                    // row holds at this point.
                    item["QDA_QDRID"] = ID;
                    drRelation["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                    item["QE_OLD_ID"] = item["QE_ID"].ToString();
                    item["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drRelation);
                    dt_usingResult.Rows.Add(item.ItemArray);
                }
                // Sorting is cleared so that the appended copies sit at the end of the view and
                // MoveLast lands on the last one.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();
            }
            else
            {
                selectIndex = gv_OverDueQprice.GetSelectedRows();
                foreach (var index in selectIndex)
                {
                    DataRow dataRow = gv_OverDueQprice.GetDataRow(index);
                    result.ImportRow(dataRow);
                }

                // The overdue loop skips the ISLOAD and GetDispSite step; it takes the site only
                // from the dt_Disp row matching the old QDA_QDRID.
                foreach (DataRow item in result.Rows)
                {
                    DataRow drRelation = dt_Disp.NewRow();
                    string ID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string param = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryTAB_SEQUENCE, param);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                            ID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    drRelation["QDR_ID"] = ID;
                    drRelation["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = strFeeType;
                    drRelation["QDR_RELATIONID"] = "1";

                    string strTemp = item["QE_NAME"].ToString();
                    int intLength = strTemp.Length;
                    string newEQ_NAME = GetStrName(strTemp, intLength);
                    if (newEQ_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    item["QE_NAME"] = newEQ_NAME;
                    indexCpoy = 0;

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");

                    item["QDA_QDRID"] = ID;
                    // If no relation row matches, the copy keeps its imported QDR_RELATIONSITE and
                    // the new relation row's DISPSITENAME stays unset.
                    if (drs != null && drs.Length > 0)
                    {
                        item["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                        drRelation["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                    }

                    item["QE_OLD_ID"] = item["QE_ID"].ToString();
                    item["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drRelation);
                    dt_overResult.Rows.Add(item.ItemArray);
                }
                // Unlike the using branch, sorting is not cleared before moving to the last row.
                gv_OverDueQprice.MoveLast();
            }

            // This runs even when no rows were selected or the loop broke early.
            BindFormulas(1);

            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量选择报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The dialog gets the current table, a tab tag ("using" or "over"), the fee type
                // and the previous selection dictionary; it is shown modally, so the results below
                // are read only after it closes.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType,this.dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // A flag of 0 reloads the grid through BindGridData and leaves dicSelect
                // unchanged; any other flag takes the dialog's ds_price.
                if (frm.flag == 0)
                {
                    this.BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The returned table replaces dt_usingResult; the five extra columns are
                        // added as string columns, since Columns.Add with only a name creates them
                        // as strings, before the table is passed through OfferHelper.DtClone with
                        // QE_STARTUP listed.
                        dt_usingResult = ds.Tables[0];
                        this.dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        this.dt_usingResult.Columns.Add("QE_OLD_ID");
                        this.dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        this.dt_usingResult.Columns.Add("ISLOAD");
                        this.dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, list);
                        // The binding source's filter is removed before rebinding, and a
                        // single-row result is passed straight to LoadDetail with argument 1.
                        curDataSource1.RemoveFilter();

                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            this.LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        this.curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks all loaded rows Unchanged, so later edits and copies
                        // are the only Modified or Added rows in the table.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears dt_Formulas.
                        gc_UsingQprice.DataSource = null;
                        this.dt_Formulas.Rows.Clear();
                    }
                    // The dialog's dicSelect is kept and passed back on the next open; the using
                    // tab then rebinds formulas with 0, the overdue tab with 1.
                    dicSelect = frm.dicSelect;
                    this.BindFormulas(0);
                }
                // The dialog is disposed only after its fields have been read.
                frm.Dispose();
            }
            else
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType,this.dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    this.BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // Same steps as the using tab, applied to dt_overResult and
                        // curDataSource2.
                        dt_overResult = ds.Tables[0];
                        this.dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        this.dt_overResult.Columns.Add("QE_OLD_ID");
                        this.dt_overResult.Columns.Add("QE_COPY_INDEX");
                        this.dt_overResult.Columns.Add("ISLOAD");
                        this.dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, list);

                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            this.LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        this.curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        gc_OverDueQprice.DataSource = null;
                        this.dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frm.dicSelect;
                    this.BindFormulas(1);
                }
                frm.Dispose();
            }
        }

    }
}
