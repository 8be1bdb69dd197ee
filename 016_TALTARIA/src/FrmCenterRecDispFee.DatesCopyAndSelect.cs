/*
 * Handles the quotation grids of the fee form: batch-changing start and end dates, copying
 * quotations one at a time or in batches, and reloading the grids from a price selection dialog.
 * Each handler picks its grid by tabInfo.SelectedTabPageIndex. Page 0 works on gv_UsingQprice over
 * dt_usingResult, and any other page works on gv_OverDueQprice over dt_overResult. Each copy gets
 * a fresh relation id from the CENTER server's sequence query and a new dt_Disp row carrying that
 * id. The copy is also appended as a quotation row whose QDA_QDRID points to the new relation,
 * with QE_OLD_ID and QE_COPY_INDEX marking it as a copy. After a change, the MDI parent's menu
 * status is switched and the site editor ube_QE_USERSITENAME is disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace TALTARIA
{
    public partial class FrmCenterRecDispFee : BaseFrm
    {
        /// <summary>
        /// 批量修改选中报价剩余停用时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // The confirmation comes first, and Cancel leaves every row untouched. The start-date
            // and end-date passes below are independent, so either, both or neither may run.
            if (DialogResult.OK != XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))//确定是否操作？
            {
                return;
            }

            // isChange records whether either pass touched a row. If neither box is ticked or
            // nothing is selected, it stays false and the handler ends silently, with no message
            // and no menu change.
            bool isChange = false;
            int[] selectRows = null;
            // When both boxes are ticked, the same selection is walked twice, so a row can be
            // passed to LoadDetail and stamped once per pass.
            if (ck_Enable.Checked) //表示选中启用时间的时候
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in selectRows)
                    {
                        DataRow r = gv_UsingQprice.GetDataRow(row);
                        // Only rows with a non-blank relation site are passed to LoadDetail, and
                        // this happens before the date is written. Rows with a blank site are
                        // edited directly.
                        if (!string.IsNullOrWhiteSpace(r["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(r);
                        }
                        // The date is stored as the trimmed editor text, not a parsed value, so
                        // the row holds exactly what date_Start displays.
                        r["QE_STARTDATE"] = date_Start.Text.Trim();
                        // The detail editor is overwritten on every iteration. Since every
                        // selected row gets the same value, it ends up showing that value.
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();


                        // Audit stamp from BaseInfoCommon.CurrentUser: site, site code, employee
                        // name and code. The time is stored as text in year-month-day, 24-hour
                        // hour:minute:second form.
                        r["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        r["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        r["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        r["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        r["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // Same steps as for the using grid, applied to the rows selected in the
                    // overdue grid.
                    selectRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in selectRows)
                    {
                        DataRow r = gv_OverDueQprice.GetDataRow(row);
                        if (!string.IsNullOrWhiteSpace(r["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(r);
                        }
                        r["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();

                        r["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        r["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        r["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        r["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        r["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // An empty selection gives a length of 0 here, which keeps isChange false for this
                // pass.
                isChange = selectRows.Length > 0;
            }

            // The end-date pass mirrors the start-date pass but writes QE_ENDDATE from date_End.
            if (ck_End.Checked)//表示选中结束时间的时候
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in selectRows)
                    {
                        DataRow r = gv_UsingQprice.GetDataRow(row);
                        if (!string.IsNullOrWhiteSpace(r["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(r);
                        }
                        r["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();

                        r["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        r["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        r["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        r["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        r["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in selectRows)
                    {
                        DataRow r = gv_OverDueQprice.GetDataRow(row);
                        if (!string.IsNullOrWhiteSpace(r["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(r);
                        }
                        r["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();

                        r["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        r["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        r["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        r["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        r["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a true result from the start-date pass even when this pass finds no
                // selected rows.
                isChange = isChange || selectRows.Length > 0;
            }

            if (isChange)
            {
                // Runs only when at least one row was changed. The menu switch casts MdiParent to
                // BaseFrm, so the form relies on being hosted by a BaseFrm parent.
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.UNLOAD.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must return true before any copy is made. Otherwise nothing is changed.
            if (!ValitDataBox()) { return; }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema. importRow starts empty and holds a detached copy
                // of the focused row, so edits to the copy never touch the grid's own row.
                DataTable importRow = dt_usingResult.Clone();//复制出的数据
                // Only the focused row is copied. With no focused data row, the else branch
                // returns without changes.
                DataRow r = gv_UsingQprice.GetFocusedDataRow();

                if (r != null)
                {
                    // NewRow builds a row with dt_Disp's schema but does not add it. Returning on
                    // a server failure below therefore leaves dt_Disp unchanged.
                    DataRow dr = dt_Disp.NewRow();
                    string QDR_ID = string.Empty;
                    //获取主键
                    try
                    {
                        // The sequence query names the relation table and its sequence.
                        // SEQUENCE_VALUE from the first returned row becomes the new QDR_ID.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonFormat = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet _ds = HttpHelper.TransData(ServerName.CENTER, MethodName.qryTAB_SEQUENCE, jsonFormat);
                        // A failed transfer or an empty result aborts the copy after a message.
                        // Any exception from the request does the same in the catch block.
                        if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                        {
                            QDR_ID = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // The new relation row gets the use site from the editor text, the current
                    // user's site code, the form's fee type and a fixed relation id of "1".
                    dr["QDR_ID"] = QDR_ID;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text; ;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";
                    // ImportRow places a copy of the focused row as row 0 of importRow. All later
                    // edits go to that copy.
                    importRow.ImportRow(r);//过滤报价信息

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + importRow.Rows[0]["QDA_QDRID"].ToString() + "'");//根据该报价的运价关系表的id在dt_disp中过滤
                    String QE_NAME = r["QE_NAME"].ToString();
                    int lenght = QE_NAME.Length;

                    // GetStrName builds the copy's name from the original name and its length. A
                    // result longer than 100 characters stops the copy with a message before
                    // anything is added to either table.
                    String QEName = GetStrName(QE_NAME, lenght);
                    if (QEName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        return;
                    }
                    importRow.Rows[0]["QE_NAME"] = QEName;

                    // The form field indexCpoy is reset to 0 once the name has been built.
                    indexCpoy = 0;
                    // QE_COPY_INDEX "1" and QE_OLD_ID (the source QE_ID) mark the row as a copy.
                    // QDA_QDRID is repointed to the new QDR_ID, so the copy and its source no
                    // longer share a relation row.
                    importRow.Rows[0]["QE_COPY_INDEX"] = "1";
                    importRow.Rows[0]["QE_OLD_ID"] = r["QE_ID"].ToString();
                    importRow.Rows[0]["QDA_QDRID"] = QDR_ID;//修改运价关系表的外键
                    // DISPSITENAME is taken from the copied QDR_RELATIONSITE. It is only filled if
                    // the source row already carried its relation site.
                    dr["DISPSITENAME"] = importRow.Rows[0]["QDR_RELATIONSITE"];
                    // The relation row is added first, so dt_Disp already holds the relation for
                    // the new QDA_QDRID when the copy reaches the grid.
                    dt_Disp.Rows.Add(dr);
                    // Adding the ItemArray creates a new row in dt_usingResult from the copied
                    // values. That row is in the Added state and independent of importRow.
                    dt_usingResult.Rows.Add(importRow.Rows[0].ItemArray);//追加
                    // Moves grid focus to the last row.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Same steps on the overdue tab, using dt_overResult's schema and
                // gv_OverDueQprice's focused row.
                DataTable importRow = dt_overResult.Clone();//复制出的数据
                DataRow r = gv_OverDueQprice.GetFocusedDataRow();

                if (r != null)
                {
                    DataRow dr = dt_Disp.NewRow();
                    string QDR_ID = string.Empty;
                    //获取主键
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonFormat = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet _ds = HttpHelper.TransData(ServerName.CENTER, MethodName.qryTAB_SEQUENCE, jsonFormat);
                        if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                        {
                            QDR_ID = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    dr["QDR_ID"] = QDR_ID;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text; ;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";
                    importRow.ImportRow(r);//过滤报价信息

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + importRow.Rows[0]["QDA_QDRID"].ToString() + "'");//根据该报价的运价关系表的id在dt_disp中过滤
                    String QE_NAME = r["QE_NAME"].ToString();
                    int lenght = QE_NAME.Length;
                    String QEName = GetStrName(QE_NAME, lenght);
                    if (QEName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        return;
                    }
                    importRow.Rows[0]["QE_NAME"] = QEName;

                    indexCpoy = 0;
                    importRow.Rows[0]["QE_COPY_INDEX"] = "1";
                    importRow.Rows[0]["QE_OLD_ID"] = r["QE_ID"].ToString();
                    importRow.Rows[0]["QDA_QDRID"] = QDR_ID;//修改运价关系表的外键
                    dr["DISPSITENAME"] = importRow.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr);
                    dt_overResult.Rows.Add(importRow.Rows[0].ItemArray);//追加
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Both tabs reach this point only after a copy was appended, because every failure
            // above returns. Both then call BindFormulas(1) and set the menu to EXPORT.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.EXPORT.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation comes before the confirmation, and both must pass before any copy is
            // made.
            if (!ValitDataBox()) { return; }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)//确定是否操作？
            {
                int[] selectRows = null;
                // importRows takes dt_usingResult's schema on both tabs. The selected rows are
                // imported into it first, so the loops edit copies and the grid rows keep their
                // values.
                DataTable importRows = dt_usingResult.Clone();//复制出的数据
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in selectRows)
                    {
                        DataRow r = gv_UsingQprice.GetDataRow(row);
                        importRows.ImportRow(r);
                    }
                    // For each copy: resolve its relation site, fetch a new id, check the name,
                    // repoint the relation key, then append.
                    foreach (DataRow dr in importRows.Rows)
                    {
                        // A copy whose ISLOAD is not "1" has its relation site resolved through
                        // the dt_Disp row matching its current QDA_QDRID.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");//查询运价关系
                            if (null != drs && drs.Length > 0)
                            {
                                // A relation row not in the Added state is resolved through
                                // GetDispSite. A non-blank result is stored, ISLOAD is set to 1
                                // and the copy's changes are accepted. An Added relation row, as
                                // copies create, already holds DISPSITENAME, which is used
                                // directly.
                                if (drs[0].RowState != DataRowState.Added)
                                {
                                    string strPath = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(strPath))
                                    {
                                        dr["QDR_RELATIONSITE"] = strPath;
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // One server round trip per selected quotation, each yielding its own
                        // QDR_ID.
                        DataRow dr_Dis = dt_Disp.NewRow();
                        string QDR_ID = string.Empty;
                        //获取主键
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonFormat = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet _ds = HttpHelper.TransData(ServerName.CENTER, MethodName.qryTAB_SEQUENCE, jsonFormat);
                            if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                            {
                                QDR_ID = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                // A failed or empty result breaks the loop but keeps the copies
                                // already appended. The handler then still re-sorts, binds
                                // formulas and switches the menu. An exception instead returns at
                                // once and skips those steps.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        dr_Dis["QDR_ID"] = QDR_ID;
                        dr_Dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text; ;
                        dr_Dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_Dis["QDR_FEETYPE"] = strFeeType;
                        dr_Dis["QDR_RELATIONID"] = "1";

                        String QE_NAME = dr["QE_NAME"].ToString();
                        int lenght = QE_NAME.Length;
                        String QEName = GetStrName(QE_NAME, lenght);
                        // A name over 100 characters also breaks the loop: earlier copies stay,
                        // and later selected rows are not copied.
                        if (QEName.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QE_NAME"] = QEName;

                        indexCpoy = 0;

                        DataRow[] drs_Disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The relation site was already resolved from the old QDA_QDRID above, so
                        // the key can now be repointed to the new relation.
                        dr["QDA_QDRID"] = QDR_ID;//修改运价关系表的外键
                        // The new relation row's DISPSITENAME comes from the resolved site, which
                        // is blank if nothing could be resolved.
                        dr_Dis["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        // As in the single copy, the relation row is added before the quotation
                        // row that references it.
                        dt_Disp.Rows.Add(dr_Dis);
                        dt_usingResult.Rows.Add(dr.ItemArray);//追加

                    }
                    // ClearSorting drops any grid sort, so the appended copies sit at the end of
                    // the view and MoveLast lands on the last one.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    selectRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in selectRows)
                    {
                        DataRow r = gv_OverDueQprice.GetDataRow(row);
                        importRows.ImportRow(r);
                    }
                    // The overdue tab has no ISLOAD or GetDispSite step. The relation site is
                    // taken from dt_Disp further down.
                    foreach (DataRow dr in importRows.Rows)
                    {
                        DataRow dr_Dis = dt_Disp.NewRow();
                        string QDR_ID = string.Empty;
                        //获取主键
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonFormat = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet _ds = HttpHelper.TransData(ServerName.CENTER, MethodName.qryTAB_SEQUENCE, jsonFormat);
                            if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                            {
                                QDR_ID = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        dr_Dis["QDR_ID"] = QDR_ID;
                        dr_Dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text; ;
                        dr_Dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_Dis["QDR_FEETYPE"] = strFeeType;
                        dr_Dis["QDR_RELATIONID"] = "1";

                        String QE_NAME = dr["QE_NAME"].ToString();
                        int lenght = QE_NAME.Length;

                        String QEName = GetStrName(QE_NAME, lenght);
                        if (QEName.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QE_NAME"] = QEName;

                        indexCpoy = 0;

                        // This lookup must run before the next line overwrites QDA_QDRID, because
                        // it searches by the original relation id. With no match, QDR_RELATIONSITE
                        // stays as copied and DISPSITENAME stays empty.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = QDR_ID;//修改运价关系表的外键
                        if (null != drs && drs.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                            dr_Dis["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dr_Dis);
                        dt_overResult.Rows.Add(dr.ItemArray);//追加
                    }
                    // Unlike the using tab, the overdue grid's sorting is left as it is before
                    // MoveLast.
                    gv_OverDueQprice.MoveLast();
                }
                // Also reached after a break in either loop, so formulas, menu and site editor are
                // updated for the copies that were made.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.EXPORT.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 从价格体系中选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // FrmSelectPrice is opened modally with the current result table, a tab mode string
            // ("using" or "over"), the fee type and the saved dicSelect.
            FrmSelectPrice frm;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // A flag of 0 from the dialog disposes it, rebinds the grid with BindGridData and
                // returns. Both the table and dicSelect stay as they were.
                if (frm.flag == 0) { frm.Dispose(); BindGridData(); return; }
                DataSet ds = frm.ds_price;
                // A returned data set with rows replaces dt_usingResult entirely. Rows of the old
                // table, including unsaved copies, are not carried over.
                if (Utility.GetRowCount(ds) > 0)//如果返回数据就重新绑定数据源
                {
                    dt_usingResult = ds.Tables[0];
                    // Columns.Add with only a name adds string columns for fields the other
                    // handlers write: relation site, source id, copy index and load flag, plus
                    // HINT_INDEX. Adding a name the table already has throws
                    // DuplicateNameException.
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> unColumn = new List<string>() { "QE_STARTUP" };
                    // OfferHelper.DtClone receives the table and a list holding QE_STARTUP, and
                    // its result becomes the new dt_usingResult.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, unColumn);

                    // The binding source filter is removed before rebinding. When exactly one row
                    // came back, it is passed to LoadDetail with a second argument of 1.
                    curDataSource1.RemoveFilter();
                    if (Utility.GetRowCount(dt_usingResult) == 1) { LoadDetail(dt_usingResult.Rows[0], 1); }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges after binding puts every loaded row in the Unchanged state.
                    // Only later edits and copies then show as Modified or Added.
                    dt_usingResult.AcceptChanges();//用于数据绑定当前报价后添加运价不重合的问题
                }
                else
                {
                    // An empty result unbinds the grid and clears the formula rows.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's dicSelect is kept and passed to the next FrmSelectPrice.
                dicSelect = frm.dicSelect;
                frm.Dispose();
                // The using tab binds formulas with 0. The overdue branch below passes 1.
                BindFormulas(0);
            }
            else
            {

                // The overdue branch repeats these steps with dt_overResult, curDataSource2 and
                // gc_OverDueQprice. Here LoadDetail is called without a second argument.
                frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0) { frm.Dispose(); BindGridData(); return; }

                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)//如果返回数据就重新绑定数据源
                {
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> unColumn = new List<string>() { "QE_STARTUP" };
                    dt_overResult = OfferHelper.DtClone(dt_overResult, unColumn);

                    curDataSource2.RemoveFilter();
                    if (Utility.GetRowCount(dt_overResult) == 1) { LoadDetail(dt_overResult.Rows[0]); }
                    curDataSource2.DataSource = dt_overResult;
                    dt_overResult.AcceptChanges();//用于数据绑定当前报价后添加运价不重合的问题

                }
                else
                {
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = frm.dicSelect;
                frm.Dispose();
                BindFormulas(1);

            }

        }
    }
}
