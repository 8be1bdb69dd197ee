/*
 * Edits the quote grids of a contract fee form, in bulk and one row at a time, across two tabs.
 * Tab 0 works on gv_UsingQprice backed by dt_usingResult, and the other tab works on
 * gv_OverDueQprice backed by dt_overResult. Date changes write start and end dates and update
 * audit fields into the selected rows in place. Copy actions duplicate rows into the same table.
 * Each copy gets a fresh relation code from the BASESERVICE sequence and a new dt_Disp row, which
 * it points to through QDA_QDRID. Selection replaces a tab's table with the result of the
 * FrmSelectPrice dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace TALTARIA
{
    public partial class FrmContractPayReturnBillFee : BaseFrm
    {
        /// <summary>
        /// 全部生效
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms. The start and end passes run independently
            // on the current tab's selected rows, so with both boxes checked each selected row is
            // visited twice and gets both dates and a second audit stamp.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // True when at least one pass touched a row. For example, start checked with 0
                // selected rows and end checked with 3 gives false, then true, so the success
                // message appears. With neither box checked it stays false and no message is
                // shown.
                bool seccsess = false;
                // Reassigned by each pass and left null when neither box is checked, which is why
                // its Length is read only inside the checked branches.
                int[] index = null;

                if (ck_Enable.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        index = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow thisrow = gv_UsingQprice.GetDataRow(i);
                            // A row whose relation site is still blank gets LoadDetail before its
                            // dates are written.
                            if (string.IsNullOrWhiteSpace(thisrow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(thisrow);
                            }

                            // The date is stored as the trimmed text of the picker, not as a
                            // DateTime, and the same text is mirrored into the detail editor on
                            // every iteration.
                            thisrow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            thisrow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            thisrow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // DateTime.Now is read per row, so rows in one batch can carry
                            // slightly different timestamps, all stored as text in yyyy-MM-dd
                            // HH:mm:ss form.
                            thisrow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            thisrow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            thisrow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        index = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow thisrow = gv_OverDueQprice.GetDataRow(i);
                            if (string.IsNullOrWhiteSpace(thisrow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(thisrow);
                            }

                            thisrow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            thisrow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            thisrow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            thisrow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            thisrow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            thisrow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }

                    // An empty selection counts as no change for this pass.
                    seccsess = index.Length > 0;
                }
                // Same as the start pass but for QE_ENDDATE and date_End; it reads the selection
                // again, so both passes act on the same rows.
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        index = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow thisrow = gv_UsingQprice.GetDataRow(i);
                            if (string.IsNullOrWhiteSpace(thisrow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(thisrow);
                            }
                            thisrow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            thisrow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            thisrow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            thisrow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            thisrow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            thisrow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        index = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow thisrow = gv_OverDueQprice.GetDataRow(i);
                            if (string.IsNullOrWhiteSpace(thisrow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(thisrow);
                            }
                            thisrow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            thisrow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            thisrow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            thisrow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            thisrow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            thisrow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }

                    // The OR keeps a success from the start pass when this pass finds no rows.
                    seccsess = seccsess || index.Length > 0;
                }
                if (seccsess)
                {
                    // The cast needs the form to be shown as an MDI child whose parent is a
                    // BaseFrm; otherwise this call throws after the rows have already been
                    // changed.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.BatchChange.ToString());
                    //状态卡

                    ube_QE_USERSITENAME.Enabled = false;
                }
            }

        }

        /// <summary>
        /// 复制
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // When ValitDataBox returns false, nothing is touched.
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                #region 厂内运费明细
                // Clone gives an empty table with the same columns, so ImportRow below puts the
                // focused row's values in copydt.Rows[0] without touching the grid row.
                DataTable copydt = dt_usingResult.Clone();

                DataRow thisrow = gv_UsingQprice.GetFocusedDataRow();
                if (thisrow != null)
                {
                    // NewRow creates a detached row that joins dt_Disp only at the Rows.Add near
                    // the end, so every early return leaves dt_Disp unchanged.
                    DataRow newrow = dt_Disp.NewRow();
                    string Disp_Code = string.Empty;
                    try
                    {
                        // Asks the base service for the next value of SEQUENCE_DISPRELATION on
                        // T_FINANCE_DISPRELATION; SEQUENCE_VALUE of the first returned row becomes
                        // the new relation code. A failed transfer or an empty result leaves
                        // Disp_Code empty, which is handled after the fields are filled.
                        Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                        dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string SequenceJson = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");
                        DataSet SequenceEndDs = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, SequenceJson);
                        if (Utility.IsTranOK(SequenceEndDs) && Utility.GetRowCount(SequenceEndDs) > 0)
                        {
                            Disp_Code = SequenceEndDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from building or sending the request ends the copy here,
                        // before any table has changed.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    newrow["QDR_ID"] = Disp_Code.ToString();
                    newrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newrow["QDR_FEETYPE"] = strFeeType;
                    newrow["QDR_RELATIONID"] = "1"; //所有的都是 运输费用
                    // This check comes after the fields are set, but newrow is still detached, so
                    // the empty-code case adds nothing either.
                    if (string.IsNullOrEmpty(Disp_Code))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    copydt.ImportRow(thisrow);

                    #region 厂内运费明细中对报价明细进行复制拼接
                    DataRow[] dispSel = dt_Disp.Select(" QDR_ID='" + copydt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    #endregion
                    string qename = thisrow["QE_NAME"].ToString();
                    int length = qename.Length;
                    // GetStrName builds the copy's name from the source name and its length. A
                    // result longer than 25 characters stops the copy, so a 26-character result
                    // shows the message and adds nothing.
                    string newName = GetStrName(qename, length);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    copydt.Rows[0]["QE_NAME"] = newName;
                    // indexCpoy is reset to 0 once the copy's name has been built.
                    indexCpoy = 0;
                    // The copy is marked with QE_COPY_INDEX "1" and keeps the source QE_ID in
                    // QE_OLD_ID. QDA_QDRID now points at the new relation row, so the copy and
                    // that dt_Disp row share Disp_Code.
                    copydt.Rows[0]["QE_COPY_INDEX"] = "1";
                    copydt.Rows[0]["QE_OLD_ID"] = thisrow["QE_ID"].ToString();
                    copydt.Rows[0]["QDA_QDRID"] = Disp_Code.ToString();
                    // The relation row's site name comes from the copy's QDR_RELATIONSITE, which
                    // still holds the source row's value.
                    newrow["DISPSITENAME"] = copydt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newrow);

                    // Adding ItemArray inserts a new row in Added state into the bound table, and
                    // MoveLast then moves focus to the grid's last row.
                    dt_usingResult.Rows.Add(copydt.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
                #endregion
            }
            else
            {
                #region 超期费明细
                // This branch mirrors the one above, working on dt_overResult and gv_OverDueQprice
                // instead.
                DataTable copydt = dt_overResult.Clone();
                
                DataRow thisrow = gv_OverDueQprice.GetFocusedDataRow();
                if (thisrow != null)
                {
                    DataRow newrow = dt_Disp.NewRow();
                    string Disp_Code = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                        dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string SequenceJson = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");
                        DataSet SequenceEndDs = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, SequenceJson);
                        if (Utility.IsTranOK(SequenceEndDs) && Utility.GetRowCount(SequenceEndDs) > 0)
                        {
                            Disp_Code = SequenceEndDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    newrow["QDR_ID"] = Disp_Code.ToString();
                    newrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newrow["QDR_FEETYPE"] = strFeeType;
                    newrow["QDR_RELATIONID"] = "1";  
                    if (string.IsNullOrEmpty(Disp_Code))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    copydt.ImportRow(thisrow);

                    #region 厂内运费明细中对报价明细进行复制拼接
                    DataRow[] dispSel = dt_Disp.Select(" QDR_ID='" + copydt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    #endregion

                    //获取报价名称从新拼接版本
                    string qename = thisrow["QE_NAME"].ToString();
                    int length = qename.Length;
                    string newName = GetStrName(qename, length);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    copydt.Rows[0]["QE_NAME"] = newName;
                    indexCpoy = 0;
                    copydt.Rows[0]["QE_COPY_INDEX"] = "1";
                    copydt.Rows[0]["QE_OLD_ID"] = thisrow["QE_ID"].ToString();
                    copydt.Rows[0]["QDA_QDRID"] = Disp_Code.ToString();
                    newrow["DISPSITENAME"] = copydt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newrow);

                    dt_overResult.Rows.Add(copydt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
                #endregion
            }

            // Formulas are rebound with argument 1 after either branch. The earlier returns skip
            // this, the menu state and the site lock.
            BindFormulas(1);
            //状态卡
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Copy.ToString());

            // Disabling the site editor keeps its text from changing afterwards; every new
            // relation row copies that text into QDR_USESITE.
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 全部复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Bulk form of copy: after ValitDataBox and a confirmation, it makes one copy for each
            // selected row of the current tab.
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] index = null;
                // Selected rows are imported into this clone first, so names and links are
                // rewritten on the copies and the source rows keep their values.
                DataTable copydt = dt_usingResult.Clone();

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    index = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in index)
                    {
                        DataRow thisrow = gv_UsingQprice.GetDataRow(i);
                        copydt.ImportRow(thisrow);
                    }

                    foreach (DataRow thisrow in copydt.Rows)
                    {
                        // Copies whose relation site is not loaded yet (ISLOAD other than "1")
                        // take the site from the relation row their source points to. A relation
                        // row not in Added state was not created in this session, so the site is
                        // fetched with GetDispSite and the copy is marked loaded. An Added row
                        // already carries DISPSITENAME. With no matching relation row, the site
                        // stays as it was.
                        if (thisrow["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] selRow = dt_Disp.Select("QDR_ID='" + thisrow["QDA_QDRID"].ToString() + "'");
                            if (selRow != null && selRow.Length > 0)
                            {
                                if (selRow[0].RowState != DataRowState.Added)
                                {
                                       string strDerappointSite = GetDispSite(thisrow["QDA_QDRID"].ToString());
                                       if (!string.IsNullOrWhiteSpace(strDerappointSite))
                                       {
                                           thisrow["QDR_RELATIONSITE"] = strDerappointSite;
                                           thisrow["ISLOAD"] = 1;
                                           // AcceptChanges only resets this copy's row state in
                                           // copydt; its values still reach dt_usingResult through
                                           // ItemArray below.
                                           thisrow.AcceptChanges();
                                       }
                                }
                                else
                                {
                                    thisrow["QDR_RELATIONSITE"] = selRow[0]["DISPSITENAME"].ToString();
                                }

                            }
                        }

                        DataRow newrow = dt_Disp.NewRow();
                        string Disp_Code = string.Empty;
                        // One sequence request is made per copied row, so copying n rows takes n
                        // round trips to the base service.
                        try
                        {
                            Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                            dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string SequenceJson = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");
                            DataSet SequenceEndDs = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, SequenceJson);
                            if (Utility.IsTranOK(SequenceEndDs) && Utility.GetRowCount(SequenceEndDs) > 0)
                            {
                                Disp_Code = SequenceEndDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // break stops only the loop. Copies added in earlier iterations stay
                            // in the table, and the grid move, formula binding and menu status
                            // below still run. With 5 selected rows and a failure on the third,
                            // two copies remain.
                            break;
                        }
                        newrow["QDR_ID"] = Disp_Code;
                        newrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        newrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        newrow["QDR_FEETYPE"] = strFeeType;
                        newrow["QDR_RELATIONID"] = "1";
                        

                        //获取报价名称从新拼接版本
                        string qename = thisrow["QE_NAME"].ToString();
                        int length = qename.Length;
                        string newName = GetStrName(qename, length);
                        // The same 25-character limit applies; a name that is too long ends the
                        // batch at that row.
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        thisrow["QE_NAME"] = newName;
                        indexCpoy = 0;

                        DataRow[] dispSel = dt_Disp.Select(" QDR_ID='" + thisrow["QDA_QDRID"].ToString() + "'");
                        // newrow is still detached here, so stopping on an empty code adds neither
                        // a relation row nor a copy for this row.
                        if (string.IsNullOrEmpty(Disp_Code))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        // Repointing QDA_QDRID links the copy to the relation row created in this
                        // iteration, and that row's DISPSITENAME takes the site resolved above.
                        thisrow["QDA_QDRID"] = Disp_Code;
                        newrow["DISPSITENAME"] = thisrow["QDR_RELATIONSITE"];

                        thisrow["QE_OLD_ID"] = thisrow["QE_ID"].ToString();  //原来的id

                        thisrow["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(newrow);

                        // The modified copy's values become a new Added row in the grid's table;
                        // the row in copydt itself is not added.
                        dt_usingResult.Rows.Add(thisrow.ItemArray);
                    }

                    // Clearing the sort first makes the view follow data-table order, where the
                    // copies were appended, before moving to the last row.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    #region 超期费明细
                    // The overdue tab follows the same flow without the ISLOAD site lookup.
                    index = gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in index)
                    {
                        DataRow thisrow = gv_OverDueQprice.GetDataRow(i);
                        copydt.ImportRow(thisrow);
                    }

                    foreach (DataRow thisrow in copydt.Rows)
                    {
                        DataRow newrow = dt_Disp.NewRow();
                        string Disp_Code = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                            dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string SequenceJson = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");
                            DataSet SequenceEndDs = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, SequenceJson);
                            if (Utility.IsTranOK(SequenceEndDs) && Utility.GetRowCount(SequenceEndDs) > 0)
                            {
                                Disp_Code = SequenceEndDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        newrow["QDR_ID"] = Disp_Code;
                        newrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        newrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        newrow["QDR_FEETYPE"] = strFeeType;
                        newrow["QDR_RELATIONID"] = "1";

                        //获取报价名称从新拼接版本
                        string qename = thisrow["QE_NAME"].ToString();
                        int length = qename.Length;
                        string newName = GetStrName(qename, length);
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        thisrow["QE_NAME"] = newName;
                        indexCpoy = 0;

                        // The lookup uses the source's QDA_QDRID, read before it is overwritten
                        // below, so the matched relation row is the source's own.
                        DataRow[] dispSel = dt_Disp.Select(" QDR_ID='" + thisrow["QDA_QDRID"].ToString() + "'");
                        if (string.IsNullOrEmpty(Disp_Code))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        thisrow["QDA_QDRID"] = Disp_Code;
                        // When the source's relation row is found, its DISPSITENAME goes to both
                        // the copy and the new relation row. Otherwise the copy keeps its
                        // QDR_RELATIONSITE and the new relation row has no site name set.
                        if (dispSel != null && dispSel.Length > 0)
                        {
                            thisrow["QDR_RELATIONSITE"] = dispSel[0]["DISPSITENAME"];
                            newrow["DISPSITENAME"] = dispSel[0]["DISPSITENAME"];
                        }

                        thisrow["QE_OLD_ID"] = thisrow["QE_ID"].ToString();  //原来的id

                        thisrow["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(newrow);

                        dt_overResult.Rows.Add(thisrow.ItemArray);
                    }
                    #endregion
                    gv_OverDueQprice.MoveLast();
                }

                // As in the single copy, formulas are rebound with argument 1 on either tab.
                BindFormulas(1);

                //状态卡
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Copy.ToString());

                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 选择按钮
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The current tab's table goes to the dialog along with a mode string ("using" or
            // "over"), the fee type and the stored selection dictionary; ShowDialog below blocks
            // until the dialog closes.
            FrmSelectPrice frmSel;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                frmSel = new FrmSelectPrice((DataTable)dt_usingResult, "using",strFeeType, dicSelect);
            }
            else
            {
                frmSel = new FrmSelectPrice((DataTable)dt_overResult, "over",strFeeType, dicSelect);
            }

            frmSel.Owner = this;
            frmSel.ShowDialog();
            // flag 0 means no selection came back. The grid is rebound through BindGridData and
            // nothing else changes.
            if (frmSel.flag == 0)
            {
                BindGridData();
                return;
            }

            DataSet ds = frmSel.ds_price;

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(ds) > 0)
                {
                    // The dialog's first result table replaces dt_usingResult. Columns.Add with
                    // only a name adds string columns, and it throws if the result already has a
                    // column with one of these names.
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    //增加一列
                    dt_usingResult.Columns.Add("HINT_INDEX");

                    // OfferHelper.DtClone receives the table and a list holding QE_STARTUP, and
                    // its result becomes dt_usingResult.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, new List<string> { "QE_STARTUP" });
                    // The binding source's filter is removed before the new table is bound.
                    curDataSource1.RemoveFilter();
                    //始发站明细直接加载明细
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        // With exactly one row, its details are loaded at once through LoadDetail
                        // with 1 as the second argument. With more rows, nothing is loaded here.
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges after binding and LoadDetail marks every row Unchanged. The
                    // freshly loaded data, and any values LoadDetail set, then count as the
                    // baseline rather than as edits.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    // An empty result clears the grid's data source and the formula rows, but
                    // dt_usingResult keeps its previous rows.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's selection dictionary is stored back into dicSelect, which the next
                // dialog receives; formulas are then rebound with 0.
                dicSelect = frmSel.dicSelect;
                BindFormulas(0);
            }
            else
            {
                if (Utility.GetRowCount(ds) > 0)
                {
                    // The overdue table is replaced the same way and bound through curDataSource2;
                    // this branch rebinds formulas with 1.
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    //增加一列
                    dt_overResult.Columns.Add("HINT_INDEX");

                    dt_overResult = OfferHelper.DtClone(dt_overResult, new List<string> { "QE_STARTUP" });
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
                    // As on the other tab, an empty result clears gc_OverDueQprice's data source
                    // and the formula rows.
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                BindFormulas(1);
            }
        }
    }
}
