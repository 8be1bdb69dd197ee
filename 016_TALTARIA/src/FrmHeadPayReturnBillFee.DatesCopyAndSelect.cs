/*
 * Implements four button handlers on a form that shows offers in two grids, picked by the tab
 * page: index 0 uses gv_UsingQprice over dt_usingResult, and any other index uses gv_OverDueQprice
 * over dt_overResult. The batch date edit writes the date_Start or date_End text, plus update
 * site, user and time stamps, into the selected rows. Single and batch copy fetch a new id from a
 * server sequence for each copy, add a row to dt_Disp under that id, and append a renamed copy
 * whose QDA_QDRID points to it. Selection opens FrmSelectPrice, replaces the tab's table with the
 * returned data widened by extra columns, rebinds it and refreshes formulas through BindFormulas.
 * After a change, the MDI parent's menu status is set to Save or Add and ube_QE_USERSITENAME is
 * disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmHeadPayReturnBillFee : BaseFrm
    {
        //批量编辑启用时间，终止时间
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // The confirmation comes first, so cancelling leaves every row untouched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间",
                ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            // Becomes true once either date section has touched at least one selected row. Only
            // then are the success message and the Save menu status shown.
            bool blnResult = false;
            int[] intIndexs = null;
            DataRow dr;

            // The start and end dates are handled independently. With both boxes checked, both
            // loops run over the same selection and the update stamps are written twice.
            if (ck_Enable.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // GetSelectedRows gives grid row handles, and GetDataRow maps each one to its
                    // bound DataRow, so the writes below go straight into dt_usingResult.
                    intIndexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in intIndexs)
                    {
                        dr = gv_UsingQprice.GetDataRow(i);
                        // A blank QDR_RELATIONSITE is taken to mean the row's detail is not loaded
                        // yet. LoadDetail runs first, so the new date is written after that load.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // The date is stored as the trimmed editor text, not a parsed DateTime. It
                        // is also mirrored into date_QE_STARTDATE so the detail editor shows the
                        // new value.
                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // Local time is stored as text in the fixed pattern year-month-day,
                        // 24-hour hours, minutes and seconds.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // Same per-row steps as above, applied to the overdue grid's selection.
                    intIndexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int j in intIndexs)
                    {
                        dr = gv_OverDueQprice.GetDataRow(j);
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

                // An empty selection gives Length 0, so blnResult stays false and no success
                // message follows.
                blnResult = intIndexs.Length > 0;
            }

            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // The selection is read again here, so the end-date pass works on the current
                    // selection even if the start-date pass did not run.
                    intIndexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in intIndexs)
                    {
                        dr = gv_UsingQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                        // The end date is mirrored into the detail editor, as the start date is
                        // above.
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
                    intIndexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int j in intIndexs)
                    {
                        dr = gv_OverDueQprice.GetDataRow(j);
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

                // The OR keeps a true result from the start-date section, so the end-date section
                // can only add success, never clear it.
                blnResult = blnResult || intIndexs.Length > 0;
            }

            if (blnResult)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Save.ToString());
                // Disabled after a successful batch edit, as after the copy handlers.
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        //复制报价
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before any server call or table change is made.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so dtSource starts empty. ImportRow below puts
                // exactly one row in it, which is why every later access uses Rows[0].
                DataTable dtSource = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();

                if (dr != null)
                {
                    // The relation row is created detached and only added at the end. Every early
                    // return discards it without touching dt_Disp.
                    DataRow drNews = dt_Disp.NewRow();
                    string strID = string.Empty;
                    try
                    {
                        //从数据库里面取得序列号
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        // Asks the public server for the next value of the sequence tied to
                        // T_FINANCE_DISPRELATION. That value becomes both the relation row's
                        // QDR_ID and the copy's QDA_QDRID.
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string reqStr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.PUBSERVER, MethodName.qryTAB_SEQUENCE, reqStr);
                        // The transfer must succeed and return at least one row. Otherwise, or on
                        // any exception, an error is shown and the handler returns before any
                        // table is changed.
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                        {
                            strID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    // The relation row takes its use site from the editor text, its site code from
                    // the current user, its fee type from strFeeType, and a constant
                    // QDR_RELATIONID of "1".
                    drNews["QDR_ID"] = strID;
                    drNews["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNews["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNews["QDR_FEETYPE"] = strFeeType;
                    drNews["QDR_RELATIONID"] = "1";
                    // ImportRow copies the focused row's values into dtSource, so the renaming
                    // below changes only the copy and never the source row.
                    dtSource.ImportRow(dr);

                    DataRow[] drResults11 = dt_Disp.Select(" QDR_ID='" + dtSource.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strName = dr["QE_NAME"].ToString(); //复制序号从1开始
                    int intNum = strName.Length;
                    // GetStrName derives the copy's name from the source name and its length. A
                    // result over 25 characters stops the copy with a message, before either table
                    // gets a row.
                    string strResult = GetStrName(strName, intNum);  //每次查询都要重新比较，否则会有影响
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dtSource.Rows[0]["QE_NAME"] = strResult;
                    // indexCpoy is reset to 0 right after each GetStrName call, so the next copy's
                    // call starts from zero.
                    indexCpoy = 0;
                    // The copy carries QE_COPY_INDEX "1" and keeps the source's QE_ID in
                    // QE_OLD_ID.
                    dtSource.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtSource.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    // Repointing QDA_QDRID to the new sequence value links the copy to the
                    // relation row added below, not to the source's relation row.
                    dtSource.Rows[0]["QDA_QDRID"] = strID;       //复制的主要地方   

                    // The new relation row takes its DISPSITENAME from the source's
                    // QDR_RELATIONSITE, so the copy shows the same dispatch site as its source.
                    drNews["DISPSITENAME"] = dtSource.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drNews);              //复制成功后就要新增关联表的信息
                    // Rows.Add with the ItemArray creates a fresh row in dt_usingResult in Added
                    // state. MoveLast then moves the grid focus to the last row.
                    dt_usingResult.Rows.Add(dtSource.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Mirrors the branch above, using dt_overResult and the overdue grid.
                DataTable dtSource = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();

                if (dr != null)
                {
                    DataRow drNews = dt_Disp.NewRow();
                    string strID = string.Empty;
                    try
                    {
                        //从数据库里面取得序列号
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string reqStr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.PUBSERVER, MethodName.qryTAB_SEQUENCE, reqStr);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                        {
                            strID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    drNews["QDR_ID"] = strID;
                    drNews["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNews["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNews["QDR_FEETYPE"] = strFeeType;
                    drNews["QDR_RELATIONID"] = "1";
                    dtSource.ImportRow(dr);

                    DataRow[] drResults11 = dt_Disp.Select(" QDR_ID='" + dtSource.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strName = dr["QE_NAME"].ToString(); //复制序号从1开始
                    int intNum = strName.Length;
                    string strResult = GetStrName(strName, intNum);  //每次查询都要重新比较，否则会有影响
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dtSource.Rows[0]["QE_NAME"] = strResult;
                    indexCpoy = 0;
                    dtSource.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtSource.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dtSource.Rows[0]["QDA_QDRID"] = strID;       //复制的主要地方

                    drNews["DISPSITENAME"] = dtSource.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(drNews);
                    dt_overResult.Rows.Add(dtSource.Rows[0].ItemArray);
                    // Focus moves to the last row of the overdue grid, as in the branch above.
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }

            // This point is reached only after a copy was added, because a null focused row and
            // every failure return early. BindFormulas gets 1 on either tab.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        //批量复制
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation and then the confirmation must both pass before anything is copied.
            if (!ValitDataBox())
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips,
               MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            int[] intIndexs = null;
            // Cloned from dt_usingResult on both tabs. The selected rows of the current tab are
            // imported into it.
            DataTable dtSource = dt_usingResult.Clone();
            DataRow dr;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // All selected rows are first copied into dtSource. The loop below therefore works
                // on copies, and appending to dt_usingResult does not change what it iterates
                // over.
                intIndexs = gv_UsingQprice.GetSelectedRows();
                foreach (int i in intIndexs)
                {
                    dr = gv_UsingQprice.GetDataRow(i);
                    dtSource.ImportRow(dr);
                }

                foreach (DataRow drResutl in dtSource.Rows)
                {
                    //判断是否已加载明细信息
                    if (drResutl["ISLOAD"].ToString() != "1")
                    {
                        // For a row with ISLOAD other than "1", the relation row under its current
                        // QDA_QDRID is looked up in dt_Disp. If that row is not Added, the site
                        // comes from GetDispSite. A non-blank result is stored, ISLOAD is set to
                        // 1, and AcceptChanges is called on the dtSource copy. An Added relation
                        // row supplies its DISPSITENAME directly.
                        DataRow[] drsLinkOffers = dt_Disp.Select("QDR_ID='" + drResutl["QDA_QDRID"].ToString() + "'");
                        if (drsLinkOffers != null && drsLinkOffers.Length > 0)
                        {
                            if (drsLinkOffers[0].RowState != DataRowState.Added)
                            {
                                string linkDispSite = GetDispSite(drResutl["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(linkDispSite))
                                {
                                    drResutl["QDR_RELATIONSITE"] = linkDispSite;
                                    drResutl["ISLOAD"] = 1;
                                    drResutl.AcceptChanges();
                                }
                            }
                            else
                            {
                                drResutl["QDR_RELATIONSITE"] = drsLinkOffers[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }

                    // Each copied offer gets its own relation row and its own sequence value.
                    DataRow drNews = dt_Disp.NewRow();
                    string strRelationOfferID = string.Empty;
                    try
                    {
                        //从数据库里面取得序列号
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string reqStr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.PUBSERVER, MethodName.qryTAB_SEQUENCE, reqStr);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                        {
                            strRelationOfferID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // break stops the batch. Copies added in earlier passes stay in
                            // dt_usingResult and dt_Disp, the remaining rows are skipped, and the
                            // code after the loop still runs.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    #region 批量复制报价
                    drNews["QDR_ID"] = strRelationOfferID;
                    drNews["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNews["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNews["QDR_FEETYPE"] = strFeeType;
                    drNews["QDR_RELATIONID"] = "1";

                    string strName = drResutl["QE_NAME"].ToString(); //复制序号从1开始
                    int intNum = strName.Length;
                    // Same naming rule as single copy. A name over 25 characters also ends the
                    // batch at this row, and earlier copies remain.
                    string strResult = GetStrName(strName, intNum);
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    drResutl["QE_NAME"] = strResult;
                    indexCpoy = 0;
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drResutl["QDA_QDRID"].ToString() + "'");
                    // The copy is relinked to its new relation row before its values are appended
                    // below.
                    drResutl["QDA_QDRID"] = strRelationOfferID;
                    drNews["DISPSITENAME"] = drResutl["QDR_RELATIONSITE"];
                    // QE_OLD_ID is taken from the copy's own QE_ID, which still holds the source
                    // value because ImportRow copied it.
                    drResutl["QE_OLD_ID"] = drResutl["QE_ID"].ToString();
                    drResutl["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drNews);
                    // Only the values are appended, so the new dt_usingResult row is in Added
                    // state, whatever state the dtSource copy is in.
                    dt_usingResult.Rows.Add(drResutl.ItemArray);
                    #endregion
                }
                // Sorting is cleared so the grid follows table order and MoveLast reaches the
                // appended copies.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();
            }
            else
            {
                intIndexs = gv_OverDueQprice.GetSelectedRows();  //这里获取的是索引值
                foreach (int i in intIndexs)
                {
                    dr = gv_OverDueQprice.GetDataRow(i);
                    dtSource.ImportRow(dr);
                }
                foreach (DataRow drResutl in dtSource.Rows)
                {
                    // Each overdue copy likewise gets a new relation row and sequence value, and a
                    // failed fetch ends the batch.
                    DataRow drNews = dt_Disp.NewRow();
                    string strRelationOfferID = string.Empty;
                    try
                    {
                        //从数据库里面取得序列号
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string reqStr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.PUBSERVER, MethodName.qryTAB_SEQUENCE, reqStr);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                        {
                            strRelationOfferID = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // As in the branch above, copies added in earlier passes stay in
                            // dt_overResult and dt_Disp.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    #region 批量复制报价
                    drNews["QDR_ID"] = strRelationOfferID;
                    drNews["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNews["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNews["QDR_FEETYPE"] = strFeeType;
                    drNews["QDR_RELATIONID"] = "1";

                    string strName = drResutl["QE_NAME"].ToString(); //复制序号从1开始
                    int intNum = strName.Length;
                    // A name over 25 characters ends the batch here too.
                    string strResult = GetStrName(strName, intNum);
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    drResutl["QE_NAME"] = strResult;
                    indexCpoy = 0;
                    // The lookup must use the old QDA_QDRID, so it has to run before the next line
                    // replaces it with the new id.
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drResutl["QDA_QDRID"].ToString() + "'");
                    drResutl["QDA_QDRID"] = strRelationOfferID;

                    // Without a matching relation row, the copy keeps its imported
                    // QDR_RELATIONSITE and the new relation row's DISPSITENAME stays unset.
                    if (drs != null && drs.Length > 0)
                    {
                        drResutl["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                        drNews["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                    }
                    drResutl["QE_OLD_ID"] = drResutl["QE_ID"].ToString();
                    drResutl["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drNews);
                    // Values are appended to dt_overResult as a new Added row. This branch does
                    // not clear sorting before MoveLast.
                    dt_overResult.Rows.Add(drResutl.ItemArray);
                    #endregion
                }
                gv_OverDueQprice.MoveLast();
            }
            // As after a single copy, formulas are rebound with 1 and the menu switches to Add.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        //选择报价
        private void sb_Select_Click(object sender, EventArgs e)
        {
            
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The dialog gets the current table, a mode string, the fee type and the last
                // selection conditions in dicSelect. It is shown modally.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult,"using",strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // A flag of 0 only rebinds the grids and returns, leaving the table and dicSelect
                // unchanged.
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                // The first table of ds_price replaces dt_usingResult. Columns.Add with only a
                // name creates string columns, adding the five fields the copy and edit code
                // reads.
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX"); 
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");             //记录提示
                    List<string> lstExceptColumn = new List<string>();
                    lstExceptColumn.Add("QE_STARTUP");                   //减掉一些冗余的字段
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, lstExceptColumn);

                    ((BindingSource)curDataSource1).RemoveFilter();

                    // With exactly one returned row, its detail is loaded at once, using 0 for
                    // this tab.
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        LoadDetail(dt_usingResult.Rows[0],0);
                    }
                    ((BindingSource)curDataSource1).DataSource = dt_usingResult;
                    // AcceptChanges makes every loaded row Unchanged, so neither the added columns
                    // nor the LoadDetail writes count as user edits.
                    dt_usingResult.AcceptChanges();

                }
                else
                {
                    // An empty result unbinds the grid and clears the formula rows, while
                    // dt_usingResult keeps its previous table.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();// 没有数据的话
                }

                // The dialog's conditions are kept and passed to the next FrmSelectPrice, so its
                // selection carries over.
                this.dicSelect = frm.dicSelect;
                BindFormulas(0);

                // ds_price and dicSelect are read before Dispose.
                frm.Dispose();
            }
            else
            {
                // Mirrors the branch above with the "over" mode, curDataSource2, LoadDetail index
                // 1 and BindFormulas(1).
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult,"over", strFeeType ,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    // As on the first tab, a flag of 0 rebinds the grids and returns before
                    // Dispose.
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> lstExceptColumn = new List<string>();   //减掉一些无关系的字段
                    lstExceptColumn.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, lstExceptColumn);
                    ((BindingSource)curDataSource2).RemoveFilter();

                    if (Utility.GetRowCount(dt_overResult) == 1)      //如果只有一条数据就直接查找明细
                    {
                        LoadDetail(dt_overResult.Rows[0], 1);
                    }
                    ((BindingSource)curDataSource2).DataSource = dt_overResult;
                    // Marks the newly loaded overdue rows as Unchanged, as on the first tab.
                    dt_overResult.AcceptChanges();
                }
                else
                {
                    // An empty result unbinds the overdue grid and clears the formula rows.
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();  //没有数据的话
                }

                this.dicSelect = frm.dicSelect;
                BindFormulas(1);
                frm.Dispose();
            }
        }
        
    }
}
