/*
 * Runs the batch actions of the contracted-area scan-fee quote form: duplicate checks, filtering,
 * removing delivery sites from relations, copying quotes, bulk date edits, guarding row focus
 * changes, and closing. Two grids hold the data. The in-use tab is backed by dt_usingResult and
 * the expired tab by dt_overResult, and each handler picks one by the selected tab page's Name.
 * Server calls build JSON with JsonConvertHelper.DicToTableJson, send it with
 * HttpHelper.TransData, and check the reply with Utility.IsTranOK. Copies also add rows to the
 * shared relation table dt_Disp and link to them through QDA_QDRID. The form-level flag and
 * flagFormulas decide whether a grid lets focus leave a row.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class FrmScanFeePriceMaintenanceCon : BaseFrm
    {
        #region Methods
        /// <summary>
        /// 查找重复
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Nothing runs unless ValitDataBox passes, so an invalid edit on the form blocks the
            // duplicate check.
            if (ValitDataBox())
            {
                try
                {
                    // Both focus handlers are detached for the whole check so that rebinding a
                    // grid does not run their validate-or-revert logic. The finally block
                    // reattaches them even when the server call or a message throws.
                    gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    StringBuilder sb = new StringBuilder();
                    // The tab page's Name, not its index, picks the branch. A page with any other
                    // name does nothing beyond the detach and reattach.
                    TabName = tabInfo.SelectedTabPage.Name;
                    if (TabName.Equals("使用中报价"))
                    {
                        // The in-use query sends qry_Type 1, the current user's owner site and the
                        // fee type. Whatever rows the server returns become the grid's new
                        // content.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dic.Add("QE_FEETYPE", "扫描费(承包区)");
                        dic.Add("qry_Type", "1");
                        string jsonStr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PMC, MethodName.qryRepeatQprice, jsonStr);
                        // An unsuccessful call and an empty result both end in the no-duplicates
                        // message, and the grid keeps its current data.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                        {
                            dt_usingResult = ds.Tables[0];
                            // A row with HINT_INDEX '1' is the one reported. Only the first such
                            // row is described in the message, and it is then removed from the
                            // table so the grid does not show it.
                            DataRow[] dr_old = dt_usingResult.Select("HINT_INDEX = '1'");
                            if (dr_old.Length > 0)
                            {
                                sb.Append("详细：报价数据重复.\n");
                                sb.Append("报价名称：" + dr_old[0]["QE_NAME"].ToString() + "\n");
                                sb.Append("寄件区域：" + dr_old[0]["QSA_QSRNAME"].ToString() + "\n");
                                sb.Append("寄件网点：" + dr_old[0]["QSA_SITE"].ToString() + "\n");
                                sb.Append("派件网点：" + dr_old[0]["QDA_SITE"].ToString() + "\n");
                                sb.Append("运输方式：" + dr_old[0]["QE_CLASS"].ToString() + "\n");
                                sb.Append("项目客户：" + dr_old[0]["UPDATEMAN"].ToString() + "\n");
                                sb.Append("使用网点：" + dr_old[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                dt_usingResult.Rows.Remove(dr_old[0]);
                            }
                            // The copy handler writes QDR_RELATIONSITE, so the column is added
                            // here. AcceptChanges then marks every row as unchanged, so Exit does
                            // not count the fetched rows or the removed hint row as unsaved edits.
                            dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                            dt_usingResult.AcceptChanges();
                            gc_UsingQprice.DataSource = dt_usingResult;
                            // ShowDetail is called directly because the focus handler that would
                            // normally call it is detached at this point.
                            ShowDetail();
                        }
                        else
                        {
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        // The expired-tab query sends the same fields, plus QE_ENDDATE set to the
                        // current time, with qry_Type 2.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dic.Add("QE_FEETYPE", "扫描费(承包区)");
                        dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dic.Add("qry_Type", "2");
                        string jsonStr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PMC, MethodName.qryRepeatQprice, jsonStr);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                        {
                            dt_overResult = ds.Tables[0];
                            DataRow[] dr_old = dt_overResult.Select("HINT_INDEX = '1'");
                            if (dr_old.Length > 0)
                            {
                                sb.Append("详细：报价数据重复.\n");
                                sb.Append("报价名称：" + dr_old[0]["QE_NAME"].ToString() + "\n");
                                sb.Append("寄件区域：" + dr_old[0]["QSA_QSRNAME"].ToString() + "\n");
                                sb.Append("寄件网点：" + dr_old[0]["QSA_SITE"].ToString() + "\n");
                                sb.Append("派件网点：" + dr_old[0]["QDA_SITE"].ToString() + "\n");
                                sb.Append("运输方式：" + dr_old[0]["QE_CLASS"].ToString() + "\n");
                                sb.Append("项目客户：" + dr_old[0]["UPDATEMAN"].ToString() + "\n");
                                sb.Append("使用网点：" + dr_old[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                dt_overResult.Rows.Remove(dr_old[0]);
                            }
                            dt_overResult.Columns.Add("QDR_RELATIONSITE");
                            dt_overResult.AcceptChanges();
                            gc_OverDueQprice.DataSource = dt_overResult;
                            ShowDetail();
                        }
                        else
                        {
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the check shows only its message text to the user.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            //数据验证
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Validation runs only when the current tab's grid has rows. With an empty grid
                // the filter dialog opens without calling ValitDataBox.
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox())
                    {
                        return;
                    }
                }
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox())
                    {
                        return;
                    }
                }
            }

            // The focus handlers are detached while the dialog's result table is bound and
            // MoveFirst focuses a row, so that focus move skips the validate-or-revert logic.
            gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                // The dialog receives the current table, a mode string, the fee type and the last
                // filter dictionary. After it closes, its dt_price replaces the tab's table, and
                // its dicSelect is kept so the next opening starts from the same filter.
                FrmSelectPrice selectDialog = new FrmSelectPrice(dt_usingResult, "using", "扫描费(承包区)",dicSelect);
                selectDialog.Owner = this;
                selectDialog.ShowDialog();
                dt_usingResult = selectDialog.dt_price;
                dicSelect = selectDialog.dicSelect;
                gc_UsingQprice.DataSource = dt_usingResult;
                gv_UsingQprice.MoveFirst();
                ShowDetail();
            }
            else if (TabName.Equals("已过时报价"))
            {
                // Same flow for the expired tab with mode "over". dicSelect is the same field used
                // by the in-use tab, so a filter set on one tab is passed to the dialog on the
                // other.
                FrmSelectPrice selectDialog = new FrmSelectPrice(dt_overResult, "over", "扫描费(承包区)",dicSelect);
                selectDialog.Owner = this;
                selectDialog.ShowDialog();
                dt_overResult = selectDialog.dt_price;
                dicSelect = selectDialog.dicSelect;
                gc_OverDueQprice.DataSource = dt_overResult;
                gv_OverDueQprice.MoveFirst();
                ShowDetail();
            }
            gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }

        /// <summary>
        /// 删除区域报价,根据报价号，查询客户和网点的关系，如果为空则直接删除即可，否则过滤调派件网点
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void sb_Delete_Click(object sender, EventArgs e)
        {
            // Only the in-use grid is processed, whichever tab is selected.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The site picker opens in "disp" mode, and its dtDisp holds the chosen delivery
                // sites, which are matched by DESTINATION_NAME. A null or empty dtDisp leaves
                // every relation unchanged.
                FrmAddSendSite frmDisp = new FrmAddSendSite("disp");
                frmDisp.ShowDialog();
                if (frmDisp.dtDisp != null && frmDisp.dtDisp.Rows.Count > 0)
                {
                    // Each grid row finds its relation row in dt_Disp through QDA_QDRID = QDR_ID.
                    // Rows with no relation row are skipped, and only the first matching relation
                    // row is changed.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] cdr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (null != cdr && cdr.Length > 0)
                        {
                            DataRow relationdr = cdr[0];
                            // A blank DISPSITENAME on a relation row that is not in the Added
                            // state sends the row to the server for its site list. Any other row
                            // is filtered from the list it already holds.
                            if (string.IsNullOrWhiteSpace(relationdr["DISPSITENAME"].ToString()) && relationdr.RowState != DataRowState.Added)
                            {
                                //只查询数据库中存在的数据，数据库中不存在的数据本身已经包含客户关系
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", relationdr["QDR_ID"].ToString()); 
                                    dic.Add("UPDATESTATUS", "1");
                                    string jsonStr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.PMC, MethodName.qryT_FINANCE_DISAREA, jsonStr);
                                    // On success, each returned QDA_SITE that is not among the
                                    // chosen sites is kept, building ";A;B" and then ";A;B;". An
                                    // unsuccessful or empty result writes an empty string, which
                                    // sends the row down this server path again next time.
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string tmp_dash = string.Empty;
                                        DataTable tmp_dt = ds.Tables[0];
                                        int tmp_flag = 0;
                                        // tmp_flag is 1 only when the inner loop breaks on a
                                        // match, and it is reset to 0 after every miss, so a site
                                        // is kept exactly when no chosen name equals it. Example:
                                        // server sites A, B and C with B chosen give ";A;C;".
                                        foreach (DataRow _dr in tmp_dt.Rows)
                                        {
                                            foreach (DataRow _drSite in frmDisp.dtDisp.Rows)
                                            {
                                                if (_dr["QDA_SITE"].ToString() == _drSite["DESTINATION_NAME"].ToString())
                                                {
                                                    tmp_flag = 1;
                                                    break;
                                                }
                                                tmp_flag = 0;
                                            }
                                            if (tmp_flag == 0)
                                            {
                                                tmp_dash += ";" + _dr["QDA_SITE"].ToString();
                                            }
                                        }
                                        relationdr["DISPSITENAME"] = tmp_dash + ";";
                                    }
                                    else
                                    {
                                        relationdr["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // A server failure shows a message and the break leaves the
                                    // whole row loop. Rows already updated keep their new lists,
                                    // and ShowDetail still runs afterwards.
                                    break;
                                }
                            }
                            else
                            {
                                string tmp_dash =string.Empty;
                                // The stored list is trimmed of spaces and outer semicolons, then
                                // split, so ";A;B;C;" gives A, B and C. Removing B gives ";A;C;".
                                // Removing every site gives ";", which is not blank, so the row
                                // stays on this local path.
                                string[] dt_where = relationdr["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                int tmp_flag = 0;
                                foreach (String _st in dt_where)
                                {
                                    foreach (DataRow _drSite in frmDisp.dtDisp.Rows)
                                    {
                                        if (_st == _drSite["DESTINATION_NAME"].ToString())
                                        {
                                            tmp_flag = 1;
                                            break;
                                        }
                                        tmp_flag = 0;
                                    }
                                    if (tmp_flag == 0)
                                    {
                                        tmp_dash += ";" + _st;
                                    }
                                }
                                relationdr["DISPSITENAME"] = tmp_dash + ";";
                            }
                        }
                    }
                    ShowDetail();
                }
                // The picker is disposed whether or not any site was chosen.
                frmDisp.Dispose();
            }
        }

        /// <summary>
        /// 复制选中的报价到当前使用网点
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (ValitDataBox())
            {
                CloseSort();
                TabName = tabInfo.SelectedTabPage.Name;
                if (XtraMessageBox.Show("确定要复制选择的[" + TabName + "]吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // flag is set to 1 before any server call and again at the end. A nonzero flag
                    // makes the focus handlers validate before letting focus leave a row.
                    flag = 1;
                    int[] rows = null;
                    // Selected rows are imported into a detached table with dt_usingResult's
                    // columns. The loop can then rename the copies and give them new relation ids
                    // without touching the source rows.
                    DataTable tmp_dt = dt_usingResult.Clone();
                    if (TabName.Equals("使用中报价"))
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowIndex in rows)
                        {
                            int i = rowIndex;
                            DataRow drselectRow = gv_UsingQprice.GetDataRow(i);
                            tmp_dt.ImportRow(drselectRow);
                        }

                        foreach (DataRow dr in tmp_dt.Rows)
                        {
                            // Each copy gets a new relation row in dt_Disp, whose QDR_ID is the
                            // next SEQUENCE_DISPRELATION value from the server.
                            DataRow dr_disp = dt_Disp.NewRow();
                            string new_relation = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonStr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.PMC, MethodName.qryTAB_SEQUENCE, jsonStr);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    new_relation = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // A failed call or an empty sequence value ends the whole handler.
                            // Copies added in earlier iterations stay in dt_Disp and the result
                            // table.
                            if (string.IsNullOrEmpty(new_relation))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            dr_disp["QDR_ID"] = new_relation;
                            dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // ube_QE_USERSITENAME.Result must hold a SITE_CODE entry here. The
                            // copy is assigned to the site shown in that editor, not to the source
                            // row's site.
                            dr_disp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr_disp["QDR_FEETYPE"] = "扫描费(承包区)";
                            dr_disp["QDR_RELATIONID"] = "1";
                            String tmp_name = dr["QE_NAME"].ToString();
                            int tmp_length = tmp_name.Length;
                            // GetStrName builds the copy's name from the original name and its
                            // length. A result longer than 25 characters stops the handler and
                            // leaves earlier copies in place. indexCpoy is reset to 0 on both
                            // paths.
                            string _return = GetStrName(tmp_name, tmp_length);
                            if (_return.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                indexCpoy = 0;
                                return;
                            }
                            dr["QE_NAME"] = _return;
                            indexCpoy = 0;
                            // The source relation is looked up with the old QDA_QDRID before that
                            // field is overwritten. Swapping the two lines would find nothing,
                            // because dr_disp is not yet in dt_Disp.
                            DataRow[] cdr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            dr["QDA_QDRID"] = new_relation;
                            // When the source has a relation row, its DISPSITENAME is carried to
                            // both the copied quote, as QDR_RELATIONSITE, and the new relation
                            // row.
                            if (null != cdr && cdr.Length > 0)
                            {
                                dr["QDR_RELATIONSITE"] = cdr[0]["DISPSITENAME"];
                                dr_disp["DISPSITENAME"] = cdr[0]["DISPSITENAME"];
                            }
                            // QE_OLD_ID keeps the source QE_ID and QE_COPY_INDEX "1" marks the row
                            // as a copy. QE_ID itself still holds the source value.
                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";
                            dt_Disp.Rows.Add(dr_disp);
                            // Adding the ItemArray creates a new row in the Added state, which
                            // Exit's GetChanges counts as unsaved.
                            dt_usingResult.Rows.Add(dr.ItemArray);
                        }
                        // Both branches leave dt_clone as a copy of dt_Formulas, or as null when
                        // dt_Formulas is null. It is bound to gc_Formulas after the tab branches.
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            dt_clone = dt_Formulas.Copy();
                        }
                        else
                        {
                            dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                        }
                        // The copies were appended to the end of the table, so focus moves to the
                        // last row.
                        gv_UsingQprice.MoveLast();
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        // Same flow as the in-use branch, except that selected rows come from the
                        // expired grid and copies are appended to dt_overResult.
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowIndex in rows)
                        {
                            int i = rowIndex;
                            DataRow drselectRow = gv_OverDueQprice.GetDataRow(i);
                            tmp_dt.ImportRow(drselectRow);
                        }
                        foreach (DataRow dr in tmp_dt.Rows)
                        {
                            DataRow dr_disp = dt_Disp.NewRow();
                            string new_relation = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonStr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.PMC, MethodName.qryTAB_SEQUENCE, jsonStr);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    new_relation = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (string.IsNullOrEmpty(new_relation))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            dr_disp["QDR_ID"] = new_relation;
                            dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_disp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr_disp["QDR_FEETYPE"] = "扫描费(承包区)";
                            dr_disp["QDR_RELATIONID"] = "1";
                            String tmp_name = dr["QE_NAME"].ToString();
                            int tmp_length = tmp_name.Length;
                            string _return = GetStrName(tmp_name, tmp_length);
                            if (_return.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                indexCpoy = 0;
                                return;
                            }
                            dr["QE_NAME"] = _return;
                            indexCpoy = 0;
                            DataRow[] cdr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            dr["QDA_QDRID"] = new_relation;
                            if (null != cdr && cdr.Length > 0)
                            {
                                dr["QDR_RELATIONSITE"] = cdr[0]["DISPSITENAME"];
                                dr_disp["DISPSITENAME"] = cdr[0]["DISPSITENAME"];
                            }
                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";
                            dt_Disp.Rows.Add(dr_disp);
                            dt_overResult.Rows.Add(dr.ItemArray);
                        }
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            dt_clone = dt_Formulas.Copy();
                        }
                        else
                        {
                            dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                        }
                        gv_OverDueQprice.MoveLast();
                    }

                    // This runs for either tab name. If neither name matched, dt_clone keeps
                    // whatever value it already had.
                    gc_Formulas.DataSource = dt_clone;
                    flag = 1;
                }
            }
        }

        /// <summary>
        /// 统一修改选中报价的有效时间
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // This local flag hides the form's flag field, which is set through this.flag
                // below.
                bool flag = false;
                int[] rowIndex = null;
                TabName = tabInfo.SelectedTabPage.Name;
                // Start and end dates are applied independently, each by its own check box. With
                // both boxes checked, each selected row is stamped twice with the update site,
                // user and time.
                if (ck_Enable.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        rowIndex = gv_UsingQprice.GetSelectedRows();
                        foreach (int _index in rowIndex)
                        {
                            int i = _index;
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            // The date is written as the editor's trimmed text. The detail date
                            // editor is set to the same value on every iteration.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        rowIndex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int _index in rowIndex)
                        {
                            int i = _index;
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    flag = true;
                }
                if (ck_End.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        rowIndex = gv_UsingQprice.GetSelectedRows();
                        foreach (int _index in rowIndex)
                        {
                            int i = _index;
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        rowIndex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int _index in rowIndex)
                        {
                            int i = _index;
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    flag = true;
                }
                // The success message depends only on a box being checked, so it also appears when
                // no row is selected or the tab name matches neither branch. this.flag = 4 is
                // nonzero, so the focus handlers validate before the next row change.
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.flag = 4;
                }
            }
        }

        private void FrmScanFeePriceMaintenanceCon_Activated(object sender, EventArgs e)
        {
        }

        private void FrmScanFeePriceMaintenanceCon_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While flag is nonzero or flagFormulas is 1, focus may move only if ValitDataBox
            // passes and flagFormulas is 0; otherwise focus returns to the previous row. With flag
            // 0 and flagFormulas not 1, the new row's details are shown without validation.
            if (flag != 0 || flagFormulas == 1)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    // The handler is detached while focus is set back, because assigning
                    // FocusedRowHandle raises FocusedRowChanged again and would rerun this check.
                    gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    gv_UsingQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
                    gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                }
                else
                {
                    ShowDetail();
                }
            }
            else
            {
                ShowDetail();
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // This grid enters the check for any nonzero flagFormulas, where the in-use grid tests
            // for exactly 1. Otherwise the rules match the in-use handler.
            if (flag != 0 || flagFormulas != 0)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    gv_OverDueQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);
                    gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                }
                else
                {
                    ShowDetail();
                }
            }
            else
            {
                ShowDetail();
            }
        }

        /// <summary>
        /// Closes the form, asking first when there are unsaved changes: edited or added rows in
        /// either result table, or any row in dt_Del.
        /// </summary>
        public override void Exit()
        {
            Istool = false;
            // UpdateCurrentRow posts a pending cell edit into its DataRow, so GetChanges sees it.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            DataTable changeDt = dt_usingResult.GetChanges();
            DataTable changeOt = dt_overResult.GetChanges();
            if (Utility.GetRowCount(changeDt) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(changeOt) > 0)
            {
                //数据有修改
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // Choosing Cancel leaves the form open with its data unchanged.
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 编辑状态结束焦点跳转
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void gv_UsingQprice_EndSorting(object sender, EventArgs e)
        {
            // After a sort ends, focus is given back to the grid control.
            gv_UsingQprice.Focus();
        }

        /// <summary>
        /// 编辑状态结束焦点跳转
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void gv_OverDueQprice_EndSorting(object sender, EventArgs e)
        {
            gv_OverDueQprice.Focus();
        }
        #endregion Methods
    }
}
