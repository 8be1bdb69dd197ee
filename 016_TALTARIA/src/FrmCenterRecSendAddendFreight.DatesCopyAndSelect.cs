/*
 * Batch-edits and copies freight quote rows held in two DataTables: dt_usingResult behind
 * gv_UsingQprice on tab 0, and dt_overResult behind gv_OverDueQprice on any other tab.
 * tabInfo.SelectedTabPageIndex decides which pair each handler touches. sb_Select_Click replaces
 * the active table with FrmSelectPrice's result and adds the helper columns QDR_RELATIONSITE,
 * QE_OLD_ID, QE_COPY_INDEX and ISLOAD, which the other handlers read and write. The copy handlers
 * take a new server sequence value per copy, add a matching row to dt_Disp and point the copy's
 * QDA_QDRID at it. The batch date handler sets start and end dates on selected rows and stamps the
 * current user and time on them.
 */
#region NameSpace
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;

#endregion
namespace TALTARIA
{
    public partial class FrmCenterRecSendAddendFreight : BaseFrm
    {
        //批量修改启用、截止时间
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms. The start pass and the end pass below run
            // independently, so one, both or neither of ck_Enable and ck_End can apply.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // flag becomes true when at least one pass had selected rows, and it alone decides
                // whether success is reported.
                bool flag = false;
                int[] rows = null;
                if (ck_Enable.Checked == true)
                {
                    // Tab 0 is the in-use grid; any other tab index goes to the overdue grid.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (var index in rows)
                        {
                            var orderDataRow = gv_UsingQprice.GetDataRow(index);

                            // Rows with a blank QDR_RELATIONSITE go through LoadDetail first, so
                            // whatever it fills on the row is in place before the new date and
                            // audit fields are set.
                            if (string.IsNullOrWhiteSpace(orderDataRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(orderDataRow);
                            }
                            // Each selected row gets the same trimmed text from date_Start as a
                            // string. date_QE_STARTDATE is overwritten on every iteration, so it
                            // ends up showing that same value.
                            orderDataRow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            orderDataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            orderDataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // UPDATETIME is stored as text in yyyy-MM-dd HH:mm:ss form on a
                            // 24-hour clock. It is read per row, so rows in one batch can differ
                            // by a second.
                            orderDataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            orderDataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            orderDataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Same steps as the branch above, applied to the overdue grid's selected
                        // rows.
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (var index in rows)
                        {
                            var orderDataRow = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(orderDataRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(orderDataRow);
                            }
                            orderDataRow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            orderDataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            orderDataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            orderDataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            orderDataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            orderDataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // An empty selection leaves flag false here. For example, zero selected rows
                    // with only ck_Enable checked ends the handler without any message.
                    flag = rows.Length > 0;
                }
                // The end-date pass re-reads the selection rather than reusing rows, so it still
                // works when ck_Enable was unchecked and rows is still null.
                if (ck_End.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (var index in rows)
                        {
                            var orderDataRow = gv_UsingQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(orderDataRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(orderDataRow);
                            }
                            // Mirrors the start-date pass: QE_ENDDATE takes date_End's trimmed
                            // text, and date_QE_ENDDATE shows the same value.
                            orderDataRow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            orderDataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            orderDataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            orderDataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            orderDataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            orderDataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (var index in rows)
                        {
                            var orderDataRow = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(orderDataRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(orderDataRow);
                            }
                            orderDataRow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            orderDataRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            orderDataRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            orderDataRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            orderDataRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            orderDataRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // OR-ing keeps a true result from the start pass. With both boxes checked, the
                    // end pass sees the same selection, so either pass gives the same outcome.
                    flag = flag || rows.Length > 0;
                }
                if (flag == true)
                {
                    // On success the MDI parent gets the Saved menu status and ube_QE_USERSITENAME
                    // is locked. MdiParent must be a BaseFrm or the cast throws.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.Saved.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        //复制选中的报价
        private void sb_Copy_Click(object sender, EventArgs e)
        {

            // ValitDataBox gates every copy; when it returns false, nothing is fetched from the
            // server or added.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // dt_single holds one detached copy of the focused row in the same schema, so its
                // fields can be changed without touching the original row in dt_usingResult.
                DataTable dt_single = dt_usingResult.Clone();
                var focusRowHandle = gv_UsingQprice.GetFocusedDataRow();
                // With no focused row, the handler returns before reaching BindFormulas or the
                // menu status update.
                if (focusRowHandle != null)
                {

                    // dtNew is created from dt_Disp's schema but is not added until every check
                    // below has passed.
                    var dtNew = dt_Disp.NewRow();


                    string dispID = string.Empty;
                    try
                    {
                        // The server is asked for the next value of SEQUENCE_DISPRELATION for
                        // T_FINANCE_DISPRELATION. That value becomes both the new dt_Disp row's
                        // QDR_ID and the copy's QDA_QDRID.
                        Dictionary<string, string> pdi = new Dictionary<string, string>();
                        pdi.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        pdi.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        string ordJson = JsonConvertHelper.DicToTableJson(pdi, "TAB_SEQUENCE_QRY");

                        DataSet d_OrderSet = HttpHelper.TransData(ServerName.POMS, MethodName.qryTAB_SEQUENCE, ordJson);

                        // A failed transfer, an empty result and any thrown exception all end the
                        // copy with the same error message and leave both tables unchanged.
                        if (!(Utility.IsTranOK(d_OrderSet)) || Utility.GetRowCount(d_OrderSet) <= 0)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            dispID = d_OrderSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dtNew["QDR_ID"] = dispID;
                    dtNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dtNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dtNew["QDR_FEETYPE"] = strFeeType;
                    // The new relation row records the site text shown in ube_QE_USERSITENAME but
                    // the current user's site code, plus the form's fee type and a fixed
                    // QDR_RELATIONID of 1.
                    dtNew["QDR_RELATIONID"] = "1";

                    // dt_single starts empty, so after ImportRow its Rows[0] is always the copy of
                    // the focused row.
                    dt_single.ImportRow(focusRowHandle);

                    var dr = dt_Disp.Select(" QDR_ID='" + dt_single.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string ss = focusRowHandle["QE_NAME"].ToString();
                    int len = ss.Length; //取字符串的长度
                    // GetStrName derives the copy's name from the original name and its length. A
                    // result over 100 characters stops the copy before any row is added to dt_Disp
                    // or dt_usingResult.
                    string strName = GetStrName(ss, len);
                    if (strName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dt_single.Rows[0]["QE_NAME"] = strName;

                    //记录复制条数为0
                    indexCpoy = 0;
                    // QE_COPY_INDEX is set to 1 and QE_OLD_ID keeps the source row's QE_ID, so the
                    // copy still records which QE_ID it was made from.
                    dt_single.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_single.Rows[0]["QE_OLD_ID"] = focusRowHandle["QE_ID"].ToString();

                    // Pointing QDA_QDRID at the new sequence value links the copy to dtNew instead
                    // of the source row's dt_Disp entry. dtNew carries over the copied
                    // QDR_RELATIONSITE as DISPSITENAME.
                    dt_single.Rows[0]["QDA_QDRID"] = dispID;
                    dtNew["DISPSITENAME"] = dt_single.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dtNew);

                    // Adding through ItemArray creates a fresh row in dt_usingResult in the Added
                    // state, independent of dt_single.
                    dt_usingResult.Rows.Add(dt_single.Rows[0].ItemArray);

                    // MoveLast moves grid focus to the last row.
                    gv_UsingQprice.MoveLast();

                }
                else { return; }
            }
            else
            {
                // Same sequence as the in-use branch, using dt_overResult and the overdue grid.
                DataTable dt_single = dt_overResult.Clone();
                var focusRowHandle = gv_OverDueQprice.GetFocusedDataRow();
                if (focusRowHandle != null)
                {

                    var dtNew = dt_Disp.NewRow();


                    string dispID = string.Empty;
                    try
                    {
                        Dictionary<string, string> pdi = new Dictionary<string, string>();
                        pdi.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        pdi.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        string ordJson = JsonConvertHelper.DicToTableJson(pdi, "TAB_SEQUENCE_QRY");

                        DataSet d_OrderSet = HttpHelper.TransData(ServerName.POMS, MethodName.qryTAB_SEQUENCE, ordJson);

                        if (!(Utility.IsTranOK(d_OrderSet)) || Utility.GetRowCount(d_OrderSet) <= 0)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            dispID = d_OrderSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dtNew["QDR_ID"] = dispID;
                    dtNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dtNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dtNew["QDR_FEETYPE"] = strFeeType;
                    dtNew["QDR_RELATIONID"] = "1";

                    dt_single.ImportRow(focusRowHandle);

                    var dr = dt_Disp.Select(" QDR_ID='" + dt_single.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string ss = focusRowHandle["QE_NAME"].ToString();
                    int len = ss.Length; //取字符串的长度
                    string strName = GetStrName(ss, len);
                    if (strName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dt_single.Rows[0]["QE_NAME"] = strName;
                    //记录复制条数为0
                    indexCpoy = 0;
                    dt_single.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_single.Rows[0]["QE_OLD_ID"] = focusRowHandle["QE_ID"].ToString();

                    dt_single.Rows[0]["QDA_QDRID"] = dispID;
                    dtNew["DISPSITENAME"] = dt_single.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dtNew);

                    dt_overResult.Rows.Add(dt_single.Rows[0].ItemArray);

                    gv_OverDueQprice.MoveLast();

                }
                else { return; }
            }
            // Both tabs reach here only after a copy was added. BindFormulas is called with 1, and
            // the menu status is set to None rather than the Saved status used by the batch date
            // handler.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.None.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation and a confirmation both come before any copying.
            if (!ValitDataBox())
            {
                return;
            }


                if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {

                    int[] rows = null;
                    // dt_single takes dt_usingResult's schema on both tabs and collects every
                    // selected row before any of them is changed.
                    DataTable dt_single = dt_usingResult.Clone();
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (var index in rows)
                        {
                            var orderDataRow = gv_UsingQprice.GetDataRow(index);
                            dt_single.ImportRow(orderDataRow);
                        }
                        // Rows are processed one at a time, each with its own server call. A
                        // failure or an over-long name returns at once, so copies already added
                        // for earlier rows stay in dt_usingResult and dt_Disp, and the grid move
                        // and BindFormulas below are skipped.
                        foreach (DataRow row in dt_single.Rows)
                        {
                            // Rows whose ISLOAD is not "1" get QDR_RELATIONSITE filled before
                            // copying. It comes from GetDispSite when the matching dt_Disp row is
                            // not in the Added state, or from that row's DISPSITENAME when it is,
                            // such as rows the copy handlers add.
                            if (row["ISLOAD"].ToString() != "1")
                            {
                                var drArray = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                                if (drArray != null && drArray.Length > 0)
                                {
                                    if (drArray[0].RowState != DataRowState.Added)
                                    {
                                        string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                                        if (!string.IsNullOrWhiteSpace(dispSite))
                                        {
                                            row["QDR_RELATIONSITE"] = dispSite;
                                            // ISLOAD is set to 1 and the change accepted only when
                                            // GetDispSite returns non-blank text. With no matching
                                            // dt_Disp row, QDR_RELATIONSITE stays as imported.
                                            row["ISLOAD"] = 1;
                                            row.AcceptChanges();
                                        }
                                    }
                                    else
                                    {
                                        row["QDR_RELATIONSITE"] = drArray[0]["DISPSITENAME"].ToString();
                                    }

                                }

                            }
                            // From here each row follows the same steps as sb_Copy_Click: a new
                            // sequence value, a new dt_Disp row, and a renamed copy.
                            var dtNew = dt_Disp.NewRow();
                            string dispID = string.Empty;
                            try
                            {
                                Dictionary<string, string> pdi = new Dictionary<string, string>();
                                pdi.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                pdi.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                                string ordJson = JsonConvertHelper.DicToTableJson(pdi, "TAB_SEQUENCE_QRY");

                                DataSet d_OrderSet = HttpHelper.TransData(ServerName.POMS, MethodName.qryTAB_SEQUENCE, ordJson);

                                if (!(Utility.IsTranOK(d_OrderSet)) || Utility.GetRowCount(d_OrderSet) <= 0)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    dispID = d_OrderSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            dtNew["QDR_ID"] = dispID;
                            dtNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dtNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dtNew["QDR_FEETYPE"] = strFeeType;
                            dtNew["QDR_RELATIONID"] = "1";

                            string ss = row["QE_NAME"].ToString();
                            int len = ss.Length; //取字符串的长度
                            string strName = GetStrName(ss, len);
                            if (strName.Length > 100)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            row["QE_NAME"] = strName;
                            //记录复制条数为0
                            indexCpoy = 0;
                            var dr = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            // QDA_QDRID is replaced only after the lookup and site fill above,
                            // which need the source row's relation id.
                            row["QDA_QDRID"] = dispID;
                            // DISPSITENAME takes whatever QDR_RELATIONSITE the row has at this
                            // point, whether filled above or carried over from the source row.
                            dtNew["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            row["QE_OLD_ID"] = row["QE_ID"].ToString();
                            row["QE_COPY_INDEX"] = "1";
                            dt_Disp.Rows.Add(dtNew);
                            // Each copy is appended as a new Added row; dt_single itself is
                            // dropped when the handler ends.
                            dt_usingResult.Rows.Add(row.ItemArray);
                        }
                        // Sorting is cleared before MoveLast, so the last grid row follows the
                        // table's order, where the copies were appended.
                        gv_UsingQprice.ClearSorting();
                        gv_UsingQprice.MoveLast();
                    }
                    else
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();

                        foreach (var index in rows)
                        {
                            var orderDataRow = gv_OverDueQprice.GetDataRow(index);
                            dt_single.ImportRow(orderDataRow);
                        }
                        // The overdue branch skips the ISLOAD lookup and instead takes
                        // DISPSITENAME from the matching dt_Disp row further down.
                        foreach (DataRow row in dt_single.Rows)
                        {

                            var dtNew = dt_Disp.NewRow();
                            string dispID = string.Empty;
                            try
                            {
                                Dictionary<string, string> pdi = new Dictionary<string, string>();
                                pdi.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                pdi.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                                string ordJson = JsonConvertHelper.DicToTableJson(pdi, "TAB_SEQUENCE_QRY");

                                DataSet d_OrderSet = HttpHelper.TransData(ServerName.POMS, MethodName.qryTAB_SEQUENCE, ordJson);

                                if (!(Utility.IsTranOK(d_OrderSet)) || Utility.GetRowCount(d_OrderSet) <= 0)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    dispID = d_OrderSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            dtNew["QDR_ID"] = dispID;
                            dtNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dtNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dtNew["QDR_FEETYPE"] = strFeeType;
                            dtNew["QDR_RELATIONID"] = "1";

                            string ss = row["QE_NAME"].ToString();
                            int len = ss.Length; //取字符串的长度
                            string strName = GetStrName(ss, len);
                            if (strName.Length > 100)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            row["QE_NAME"] = strName;
                            //记录复制条数为0
                            indexCpoy = 0;

                            // The lookup must use the source QDA_QDRID, so it runs before the next
                            // line overwrites it. When no row matches, QDR_RELATIONSITE keeps its
                            // imported value and dtNew's DISPSITENAME is left unset.
                            var dr = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            row["QDA_QDRID"] = dispID;
                            if (dr != null && dr.Length > 0)
                            {
                                row["QDR_RELATIONSITE"] = dr[0]["DISPSITENAME"];
                                dtNew["DISPSITENAME"] = dr[0]["DISPSITENAME"];
                            }
                            row["QE_OLD_ID"] = row["QE_ID"].ToString();
                            row["QE_COPY_INDEX"] = "1";
                            dt_Disp.Rows.Add(dtNew);
                            dt_overResult.Rows.Add(row.ItemArray);
                        }

                        // Sorting is not cleared here, so MoveLast goes to the last row in the
                        // grid's current sort order.
                        gv_OverDueQprice.MoveLast();
                    }
                     // Both branches finish with BindFormulas(1), the None menu status and a
                     // locked ube_QE_USERSITENAME.
                     BindFormulas(1);
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.None.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }

            
        }

        #region 点击复制的报价单

        /// <summary>
        /// 选择报价单
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens FrmSelectPrice modally with the active table, a tab tag of "using" or "over",
            // the fee type and the previous dicSelect. Its flag field is read after the dialog
            // closes.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frmS = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frmS.Owner = this;
                frmS.ShowDialog();
                // A flag of 0 reloads the grids through BindGridData and leaves dicSelect
                // unchanged.
                if (frmS.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    // Any other flag takes the dialog's ds_price as the new data.
                    DataSet ds_price = frmS.ds_price;

                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        // The first table of the result replaces dt_usingResult, which then gains
                        // five string columns that the copy and batch handlers read and write,
                        // such as ISLOAD and QE_COPY_INDEX.
                        dt_usingResult = ds_price.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> ls = new List<string>();
                        ls.Add("QE_STARTUP");
                        // OfferHelper.DtClone is given the table and a list holding QE_STARTUP,
                        // and its return value becomes dt_usingResult.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, ls);
                        // The binding source filter is removed before the new table is bound.
                        curDataSource1.RemoveFilter();

                        // When exactly one quote comes back, LoadDetail is called on it with a
                        // second argument of 1 before binding.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks every loaded row Unchanged, so only edits made after
                        // this point show as Modified or Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears dt_Formulas, but
                        // dt_usingResult keeps its previous rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // dicSelect is taken back from the dialog whether or not rows came back, so
                    // the next open starts from this selection. BindFormulas gets 0 on this tab.
                    dicSelect = frmS.dicSelect;
                    BindFormulas(0);
                }
            }
            else
            {
                // Same steps for the overdue tab with dt_overResult and curDataSource2, except
                // that this branch ends with BindFormulas(1) instead of 0.
                FrmSelectPrice frmS = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frmS.Owner = this;
                frmS.ShowDialog();
                if (frmS.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = frmS.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_overResult = ds_price.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> ls = new List<string>();
                        ls.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, ls);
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
                    dicSelect = frmS.dicSelect;
                    BindFormulas(1);
                }
            }
        }
        #endregion

    }
}
