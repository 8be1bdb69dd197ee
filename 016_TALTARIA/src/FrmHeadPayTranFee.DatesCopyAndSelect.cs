/*
 * Handles the buttons that bulk-set start and end dates, copy quotes and pick quotes for the
 * form's two quote grids: the in-use grid on tab page 0 and the overdue grid on any other page.
 * Each handler works on the grid of the selected tab and writes back into that grid's data table.
 * Both copy handlers ask the server for a new relation id per copy, add a matching relation row to
 * dt_Disp, and append the copy to the result table with QE_OLD_ID pointing at its source. After a
 * change, the parent MDI form's menu status is set to Edit or Add and the use-site editor is
 * disabled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    ///<描述>公式计算的总公式</描述>
    /// </summary>
    public partial class FrmHeadPayTranFee : BaseFrm
    {
        /// <summary>
        /// 全部应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms. Both checkboxes are read afterward, so
            // start and end dates can be applied in one click.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                #region
                // Set when at least one selected row was written by either the start or the end
                // pass. It controls the success message and the switch to Edit menu status.
                bool IsChange = false;

                int[] rows;
                DataRow dr;

                // Start date pass. Tab page 0 is the in-use grid, and any other index is the
                // overdue grid.
                if (ck_Enable.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {

                            dr = gv_UsingQprice.GetDataRow(row);

                            //当报价费用类型出现为空的情况下加载界面明细。避免报价基础信息丢失
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                // LoadDetail runs before the date is written, so a row with a
                                // blank relation site gets its detail loaded first. Rows that
                                // already have a site skip the reload.
                                LoadDetail(dr);
                            }

                            // The date is stored as the trimmed editor text without parsing, so an
                            // empty editor writes an empty string. The detail editor gets the same
                            // text, so it matches the grid.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();

                            // Every touched row is stamped with the current user's site, site
                            // code, name and employee code, plus the local time as text in
                            // yyyy-MM-dd HH:mm:ss form.
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {

                            dr = gv_OverDueQprice.GetDataRow(row);

                            //当报价费用类型出现为空的情况下加载界面明细。避免报价基础信息丢失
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
                    // With no selected rows, IsChange stays false for this pass.
                    IsChange = rows.Length > 0;
                }
                // The end date pass mirrors the start pass but writes QE_ENDDATE. It reads the
                // selection again instead of reusing the earlier array.
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {

                            dr = gv_UsingQprice.GetDataRow(row);

                            //当报价费用类型出现为空的情况下加载界面明细。避免报价基础信息丢失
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
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {

                            dr = gv_OverDueQprice.GetDataRow(row);

                            //当报价费用类型出现为空的情况下加载界面明细。避免报价基础信息丢失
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
                    // The OR keeps a true result from the start pass when the end pass has no
                    // rows.
                    IsChange = IsChange || rows.Length > 0;
                }
                //执行修改操作
                if (IsChange)
                {
                    // This handler makes no server call. The edits exist only in the DataRows, in
                    // Modified state, when the Edit status is set.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Edit.ToString());

                    // The use-site editor is disabled after any edit, the same as after a single
                    // or bulk copy below.
                    ube_QE_USERSITENAME.Enabled = false;

                }
                #endregion
            }

        }



        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before any copy is made. If it fails, nothing is touched.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema. This gives an empty table to import the focused
                // row into, since a DataRow can belong to only one table.
                DataTable dt = dt_usingResult.Clone();
                // With no focused row, the else branch returns without rebinding formulas or
                // changing the menu status.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {


                    // NewRow creates a detached row with dt_Disp's schema. The row joins the table
                    // only at Rows.Add below, so every early return leaves dt_Disp unchanged.
                    DataRow dtRelationRow = dt_Disp.NewRow();


                    string nextvalue = string.Empty;

                    try
                    {
                        // Requests the next SEQUENCE_DISPRELATION value for
                        // T_FINANCE_DISPRELATION. That value becomes the new relation row's QDR_ID
                        // and the copy's QDA_QDRID.
                        Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                        dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string dicSeqJson = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");

                        DataSet seqDataSet = HttpHelper.TransData(ServerName.App, MethodName.qryTAB_SEQUENCE, dicSeqJson);


                        // A failed transfer, an empty result and an exception all end the copy
                        // with the same message, before any table is modified.
                        if (Utility.IsTranOK(seqDataSet) && (Utility.GetRowCount(seqDataSet) > 0))
                        {
                            nextvalue = seqDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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

                    // QDR_USESITE takes the use-site editor text, while QDR_USESITECODE takes the
                    // current user's site code. QDR_RELATIONID is always "1".
                    dtRelationRow["QDR_ID"] = nextvalue;
                    dtRelationRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dtRelationRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dtRelationRow["QDR_FEETYPE"] = strFeeType;
                    dtRelationRow["QDR_RELATIONID"] = "1";




                    // The imported row is dt.Rows[0], the only row in the clone. ImportRow copies
                    // its values without detaching it from the grid's table.
                    dt.ImportRow(dr);

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");


                    // GetStrName builds the copy's name from the source name and its length. If
                    // the result is longer than 25 characters, the copy is abandoned with a
                    // prompt, still before anything is added.
                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    string str = GetStrName(name, len);

                    if (str.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    dt.Rows[0]["QE_NAME"] = str;
                    // indexCpoy is reset for each copy. QE_COPY_INDEX "1" marks the new row as a
                    // copy.
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";

                    // QE_OLD_ID keeps the source quote's id. QDA_QDRID is replaced so the copy
                    // points at its new relation row, not at the source's.
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = nextvalue;
                    // The relation row's display site comes from the source's relation site, so
                    // the copy shows the same site text.
                    dtRelationRow["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dtRelationRow);

                    // Adding ItemArray creates a new row, in Added state, from the copy's values.
                    // MoveLast then moves the grid focus to the last row.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();

                }
                else { return; }
            }
            else
            {
                // Overdue tab. Same steps as above, against dt_overResult and gv_OverDueQprice.
                DataTable dt = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {


                    DataRow dtRelationRow = dt_Disp.NewRow();
                    string nextvalue = string.Empty;

                    try
                    {
                        Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                        dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string dicSeqJson = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");

                        DataSet seqDataSet = HttpHelper.TransData(ServerName.App, MethodName.qryTAB_SEQUENCE, dicSeqJson);


                        if (Utility.IsTranOK(seqDataSet) && (Utility.GetRowCount(seqDataSet) > 0))
                        {
                            nextvalue = seqDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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

                    dtRelationRow["QDR_ID"] = nextvalue;
                    dtRelationRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dtRelationRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dtRelationRow["QDR_FEETYPE"] = strFeeType;
                    dtRelationRow["QDR_RELATIONID"] = "1";




                    // As in the in-use branch, failures before this point leave dt_Disp and the
                    // result table untouched.
                    dt.ImportRow(dr);

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    string str = GetStrName(name, len);

                    if (str.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    dt.Rows[0]["QE_NAME"] = str;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";

                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = nextvalue;

                    dtRelationRow["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(dtRelationRow);

                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();

                }
                else { return; }
            }
            // Reached only after a successful copy on either tab. Formulas are rebound and the
            // parent menu switches to Add.
            BindFormulas(1);

            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());

            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 全部复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Same validation gate as the single copy, checked before the confirmation prompt.
            if (!ValitDataBox())
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                //全部使用
                if (tabInfo.SelectedTabPageIndex == 0)
                {

                    // All selected rows are first imported into a schema clone, so names and ids
                    // can be rewritten there without changing the source rows.
                    int[] rows = gv_UsingQprice.GetSelectedRows();
                    DataTable dt = dt_usingResult.Clone();

                    foreach (int row in rows)
                    {
                        // 插入基础数据
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        dt.ImportRow(dr);
                    }
                    foreach (DataRow dr in dt.Rows)
                    {


                        // For rows whose relation site is not loaded yet (ISLOAD not "1"), the
                        // site is resolved first so the new relation row can carry it. A row with
                        // no matching dt_Disp entry keeps its current site.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] singleRows = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (singleRows != null && singleRows.Length > 0)
                            {
                                // A relation row in Added state was created in this session by an
                                // earlier copy, so its DISPSITENAME is used directly. Otherwise
                                // GetDispSite looks up the site for the existing id. Only a
                                // non-blank result is stored, with ISLOAD set to 1, and
                                // AcceptChanges marks that clone row Unchanged.
                                if (singleRows[0].RowState != DataRowState.Added)
                                {
                                    string strDisp = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(strDisp))
                                    {
                                        dr["QDR_RELATIONSITE"] = strDisp;
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = singleRows[0]["DISPSITENAME"].ToString();
                                }
                            }

                        }

                        // Detached relation row, as in the single copy. It is added only after the
                        // sequence and name checks succeed.
                        DataRow dtRelationRow = dt_Disp.NewRow();

                        string nextvalue = string.Empty;

                        try
                        {
                            Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                            dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string dicSeqJson = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");

                            DataSet seqDataSet = HttpHelper.TransData(ServerName.App, MethodName.qryTAB_SEQUENCE, dicSeqJson);


                            if (Utility.IsTranOK(seqDataSet) && (Utility.GetRowCount(seqDataSet) > 0))
                            {
                                nextvalue = seqDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                // Unlike the single copy, a failure here breaks out of the loop.
                                // Copies already appended stay, and the code after the loop still
                                // runs. Example: with three selected rows and a failure on the
                                // second, one copy is added and the menu still switches to Add.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }

                        dtRelationRow["QDR_ID"] = nextvalue;
                        dtRelationRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dtRelationRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dtRelationRow["QDR_FEETYPE"] = strFeeType;
                        dtRelationRow["QDR_RELATIONID"] = "1";


                        string name = dr["QE_NAME"].ToString();
                        int len = name.Length;
                        string str = GetStrName(name, len);

                        // An over-long name also stops the loop. This row's relation row has not
                        // been added yet, so each copy already added still has its own relation
                        // row.
                        if (str.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = str;
                        indexCpoy = 0;



                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = nextvalue;

                        // DISPSITENAME takes the QDR_RELATIONSITE resolved at the top of this
                        // iteration.
                        dtRelationRow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(dtRelationRow);

                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }

                    // Sorting is cleared before MoveLast, so focus goes to the last row in table
                    // order, where the appended copies sit.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {

                    // Overdue tab. Its rows skip the ISLOAD resolution. The site comes instead
                    // from the dt_Disp row matched by the old QDA_QDRID. If no row matches, the
                    // copy keeps its own QDR_RELATIONSITE and the relation row's DISPSITENAME is
                    // left unset.
                    int[] rows = gv_OverDueQprice.GetSelectedRows();
                    DataTable dt = dt_usingResult.Clone();

                    foreach (int row in rows)
                    {
                        // 插入基础数据
                        DataRow dr = gv_OverDueQprice.GetDataRow(row);
                        dt.ImportRow(dr);
                    }
                    foreach (DataRow dr in dt.Rows)
                    {

                        DataRow dtRelationRow = dt_Disp.NewRow();
                        string nextvalue = string.Empty;

                        try
                        {
                            Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                            dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string dicSeqJson = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");

                            DataSet seqDataSet = HttpHelper.TransData(ServerName.App, MethodName.qryTAB_SEQUENCE, dicSeqJson);


                            if (Utility.IsTranOK(seqDataSet) && (Utility.GetRowCount(seqDataSet) > 0))
                            {
                                nextvalue = seqDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }

                        dtRelationRow["QDR_ID"] = nextvalue;
                        dtRelationRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dtRelationRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dtRelationRow["QDR_FEETYPE"] = strFeeType;
                        dtRelationRow["QDR_RELATIONID"] = "1";


                        string name = dr["QE_NAME"].ToString();
                        int len = name.Length;
                        string str = GetStrName(name, len);

                        if (str.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = str;
                        indexCpoy = 0;



                        // The select must use the source id, so it runs before QDA_QDRID is
                        // overwritten with nextvalue.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = nextvalue;
                        if (drs != null && drs.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                            dtRelationRow["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(dtRelationRow);

                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();

                }
                // Runs after either tab's loop, even when the loop ended early or no rows were
                // selected.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());

                ube_QE_USERSITENAME.Enabled = false;

            }
        }

        /// <summary>
        /// 弹出报价选择页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens FrmSelectPrice modally. It gets the current table, a mode string, the fee type
            // and the last search criteria held in dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frmSP = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frmSP.Owner = this;
                frmSP.ShowDialog();
                // A flag of 0 reloads the grid through BindGridData and keeps dicSelect unchanged.
                // Any other value takes the dialog's result set.
                if (frmSP.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frmSP.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {


                        // The first table of the result replaces dt_usingResult, so rows held only
                        // in the old table, such as unsaved copies, are no longer bound.
                        dt_usingResult = ds.Tables[0];//添加为新的报价。

                        // Adds five text columns used by this form. Columns.Add throws if the
                        // result already has a column with one of these names.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> mergecomlis = new List<string>();

                        mergecomlis.Add("QE_STARTUP");

                        // DtClone receives QE_STARTUP as its only list entry, and its return value
                        // becomes the bound table.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, mergecomlis);
                        // The binding source filter is removed before rebinding. A single-row
                        // result also loads that row's detail with mode 1.
                        curDataSource1.RemoveFilter();
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;

                        // AcceptChanges sets every loaded row to Unchanged, so only later edits
                        // and copies appear as Modified or Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears the formula rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's criteria are kept for the next time it opens, whether or not
                    // rows came back.
                    dicSelect = frmSP.dicSelect;
                    // The in-use tab rebinds formulas with 0. The overdue tab below uses 1.
                    BindFormulas(0);
                }
                // ShowDialog does not dispose the form, so it is disposed here after its results
                // are read.
                frmSP.Dispose();
            }
            else
            {
                // Overdue tab. Same flow against dt_overResult, curDataSource2 and
                // gc_OverDueQprice, with mode "over".
                FrmSelectPrice frmSP = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frmSP.Owner = this;
                frmSP.ShowDialog();
                if (frmSP.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frmSP.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // Replaces dt_overResult, then adds the same five columns and applies the
                        // same DtClone step as the in-use branch.
                        dt_overResult = ds.Tables[0];//添加为新的报价。

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> mergecomlis = new List<string>();

                        mergecomlis.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, mergecomlis);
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
                    dicSelect = frmSP.dicSelect;
                    BindFormulas(1);
                }
                frmSP.Dispose();
            }
        }

    }
}
