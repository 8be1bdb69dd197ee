/*
 * Manages freight quotes and their formula expressions for a fee type, reading and writing all
 * data through web-service calls. BindGridData loads the active tab's quotes (tab 0 through
 * BindUsingQprice, the other tab through BindOverDueQprice), and sb_Check_Click loads that tab's
 * repeat quotes. Either way, LoadDetail then fills the focused quote's delivery sites through
 * GetDispSite and loads its formulas into dt_Formulas. The formula buttons add, validate, save,
 * cancel and delete rows of dt_Formulas, and adding or saving is refused until dt_usingResult has
 * rows and no unsaved changes. GetDispSite also writes the site list into me_SiteText, which the
 * print button reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    /// <summary>
    /// 备注：通过web服务访问数据库
    /// </summary>
    public partial class FrmPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// Does the same as the one-argument LoadDetail, except that it queries the formulas inline
        /// instead of through BindFormulas and stores ISLOAD as the string "1".
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the delivery-area row for this quote by id: a QDA_QDRID of 12 gives the filter
            // QDR_ID='12'.
            DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dr != null && dr.Length > 0)
            {
                // A delivery area still in Added state has no saved sites on the server, so its
                // name comes from the local DISPSITENAME column instead of a service call.
                if (dr[0].RowState != DataRowState.Added)
                {
                    string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSite))
                    {
                        // Writing the columns turns an Unchanged row into Modified. The state is
                        // captured first so AcceptChanges can restore it, and filled-in display
                        // values then do not show up as pending edits in GetChanges.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDispSite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = dr[0]["DISPSITENAME"].ToString();
                }
            }
            // Saved quotes load the formulas stored under their own QE_ID.
            if (row.RowState != DataRowState.Added)//修改状态下 载入对应表达式
            {
                try
                {
                    if (row != null)
                    {
                        // The query is a one-row table named T_FINANCE_FORMULAS_QRY, turned into
                        // JSON and sent to qryT_FINANCE_FORMULAS.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                        string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet qryResult = HttpHelper.TransData(ServerName.Service, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(qryResult))
                        {
                            dt_Formulas = qryResult.Tables[0];
                            // A result table with no columns gets the ten formula columns added
                            // (all string-typed), so the grid, Compute and new rows still have a
                            // schema to work with.
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                dt_Formulas.Columns.Add("FM_ID");
                                dt_Formulas.Columns.Add("FM_NAME");
                                dt_Formulas.Columns.Add("FM_EXPRESSION");
                                dt_Formulas.Columns.Add("FM_TEXT");
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                                dt_Formulas.Columns.Add("FM_FLAG");
                                dt_Formulas.Columns.Add("FM_QEID");
                                dt_Formulas.Columns.Add("FM_QENAME");
                                dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            // Marks every loaded row Unchanged, so the save handler's GetChanges
                            // later sees only the user's edits.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                // An empty formula table resets the shared counter to "0".
                                number = "0";
                            }
                            else
                            {
                                // The shared number is the largest FM_NAME. On a string column MAX
                                // compares text, so "9" ranks above "10".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Binds the table to curDataSource3 and focuses the first formula row
                            // before ModifyData is called.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // A failed query leaves dt_Formulas and the grid as they were.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")//新增状态下进行了复制时初始化表单表达式
            {
                // A new quote created by copying (qe_Copy_Index "1") loads the formulas of the
                // source quote.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        // The lookup key is QE_OLD_ID, the copied quote's id, because the new row
                        // is not yet saved.
                        dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet qryResult = HttpHelper.TransData(ServerName.Service, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(qryResult))
                        {
                            dt_Formulas = qryResult.Tables[0];
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                dt_Formulas.Columns.Add("FM_ID");
                                dt_Formulas.Columns.Add("FM_NAME");
                                dt_Formulas.Columns.Add("FM_EXPRESSION");
                                dt_Formulas.Columns.Add("FM_TEXT");
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                                dt_Formulas.Columns.Add("FM_FLAG");
                                dt_Formulas.Columns.Add("FM_QEID");
                                dt_Formulas.Columns.Add("FM_QENAME");
                                dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            // As in the saved-quote branch, the loaded rows become Unchanged.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region 事件
        /// <summary>
        /// 重复报价
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Nothing is queried unless ValitDataBox passes.
            if (ValitDataBox() == false)
            {
                return;
            }
            try
            {
                StringBuilder strB = new StringBuilder();
                // Tab 0 asks for repeats with qry_Type "1". The other tab uses qry_Type "2" and
                // also sends the current time as QE_ENDDATE.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.qryRepeatQprice, strJson);
                    // Three outcomes are possible: a successful call with rows binds them, a
                    // failed call shows the server error, and a successful empty result reports
                    // that there are no repeats.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];

                        //提示
                        #region 提示
                        DataRow[] drs = dt_usingResult.Select("HINT_INDEX = '1'");
                        // Rows flagged HINT_INDEX '1' are hint rows. Only the first is shown as a
                        // multi-line message (name, send area and site, delivery site, transport,
                        // customer, using site), and it is removed before binding, so the grid
                        // shows only the remaining rows.
                        if (drs.Length > 0)
                        {
                            strB.Append("详细：报价数据重复.\n");
                            strB.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            strB.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            strB.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            strB.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            strB.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            strB.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            strB.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(drs[0]);
                        }
                        #endregion

                        // Adds the columns that LoadDetail writes. If the service result already
                        // contains one of them, Add throws and the catch shows the exception
                        // message.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // AcceptChanges commits the hint-row removal, so
                        // dt_usingResult.GetChanges() is empty and the formula buttons are not
                        // blocked by it.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    // The end date is sent in the format yyyy-MM-dd HH:mm:ss.
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];

                        #region 提示
                        DataRow[] drs = dt_overResult.Select("HINT_INDEX = '1'");
                        if (drs.Length > 0)
                        {
                            strB.Append("详细：报价数据重复.\n");
                            strB.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            strB.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            strB.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            strB.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            strB.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            strB.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            strB.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // As on tab 0, the first hint row is removed before the table is
                            // bound.
                            dt_overResult.Rows.Remove(drs[0]);
                        }
                        #endregion

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        // Commits the removal so the overdue table has no pending changes.
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 符合运算符-小于(<)
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            // Maps the caret from the untrimmed text onto the trimmed text by subtracting the
            // leading whitespace, clamped to between 0 and the trimmed length. Example: for "  x+y
            // " with the caret at 4, there are 2 leading spaces, so sel is 2.
            int sel = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int len = txt_FM_EXPRESSION.Text.Trim().Length;
            // Inserts the button's caption at sel in the trimmed text, so leading and trailing
            // spaces are dropped. Continuing the example with caption "<": "x+y" becomes "x+<y".
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, sel) + sb.Text + txt_FM_EXPRESSION.Text.Trim().Substring(sel, len - sel);
            txt_FM_EXPRESSION.Focus();
            // Moves the caret one character past the insertion point, which is right after the
            // caption when it is a single character (3 in the example).
            txt_FM_EXPRESSION.SelectionStart = sel + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 符合运算符-加(+)
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            // Same caret mapping as btn_LessThan_Click, applied to txt_FM_TEXT instead of
            // txt_FM_EXPRESSION.
            int sel = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int len = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, sel) + sb.Text + txt_FM_TEXT.Text.Trim().Substring(sel, len - sel);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = sel + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 报价表达式-新增按钮
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be edited on tab 0.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // A formula belongs to a quote, so the quote list must be loaded and have no unsaved
            // changes first.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // If the focused formula row is new, it must pass ValidData and go through
            // SaveFormulas before another row is added. A failed check adds no row.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        if (!ValidData())  //验证单条数据
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }
            AddFormulasNewRow();
        }

        /// <summary>
        /// 报价表达式-保存按钮
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Empty formula table: nothing to save.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Posts the value still open in the grid editor into dt_Formulas; without this,
            // GetChanges would miss the last edit.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // ValidDateSave checks the added and modified rows. A failure leaves all changes
            // pending.
            if (ValidDateSave() == false)  //验证新增和修改的数据
            {
                return;
            }
            try
            {
                SaveFormulas();
                // Three empty clones share dt_Formulas' schema and collect the added, updated and
                // deleted rows.
                DataTable dtadd = dt_Formulas.Clone();

                DataTable dtupd = dt_Formulas.Clone();

                DataTable dtdel = dt_Formulas.Clone();

                // GetChanges returns a copy, so the state changes made below do not touch
                // dt_Formulas itself.
                DataTable dtchange = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtchange) > 0)
                {
                    foreach (DataRow dr in dtchange.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtadd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtupd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. RejectChanges brings
                            // its original values back (the row becomes Unchanged) so ImportRow
                            // can copy them, keys included.
                            dr.RejectChanges();
                            dtdel.ImportRow(dr);
                        }
                    }
                }
                // The table names tell the service which set holds inserts, updates and deletes.
                dtadd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtupd.TableName = "T_FINANCE_FORMULAS_UPT";
                dtdel.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dtadd);
                ds.Tables.Add(dtupd);
                ds.Tables.Add(dtdel);
                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                // All three sets are sent in one saveFormulas request.
                DataSet updResult = HttpHelper.TransData(ServerName.Service, MethodName.saveFormulas, strJson);
                if (Utility.IsTranOK(updResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success the flag is reset and BindFormulas(0) reloads the formulas from
                    // the server. On failure the local changes stay pending.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 报价表达式-取消按钮
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets the flag as a successful save does, then calls CancelData on the formula
            // source and refocuses its first row.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 报价表达式-删除按钮
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting a formula is blocked while the quote list has unsaved changes.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // Calling Delete on an Added row detaches it outright, so nothing is sent to the
            // service. Saved rows go through curDataSource3.DeleteData, and only when the grid has
            // a selected row.
            if (dr.RowState == DataRowState.Added)//尚未入库 直接删除    已经入库 需删除数据库中信息
            {
                dr.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        curDataSource3.DeleteData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// On tab 0, a key press in an empty expression box while there are no formulas creates the
        /// first formula row. Any other tab ignores the key.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 打印派送网点
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The text is the ";A;B;" site list that GetDispSite wrote. OfferHelper.TurnDataTable
            // turns it into the report's table, and the report is built with the user's owner site
            // and employee name.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strSite = me_SiteText.Text;
                string[] os_name = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE,BaseInfoCommon.CurrentUser.EMPLOYEE_NAME};
                XtraReport report = new XrReportCenterBigGoods(os_name);
                DataTable dt = OfferHelper.TurnDataTable(strSite);
                report.DataSource = dt;
                report.DataMember = dt.TableName;
                report.DataAdapter = dt;
                report.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        #region 方法

        /// <summary>
        /// Rebinds the send-area lookup to the areas for strFeeType. On an empty result only the
        /// editor is cleared, and dt_Send keeps its previous table.
        /// </summary>
        private void BindSendArea()
        {
            DataTable dt = OfferHelper.GetSendArea(strFeeType); //查询网点派件所在的区域
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // The base search runs the tab-aware grid load.
            BindGridData();
        }

        /// <summary>
        /// 绑定gridview
        /// </summary>
        private void BindGridData()
        {
            // Only one data source at a time owns groupControl1, curDataSource1 on tab 0 and
            // curDataSource2 otherwise, so the edit panel follows the active tab.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //查询正在使用的报价
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                //查询过期的报价
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // Makes the controls in groupControl2 editable after loading.
            Utility.SetReadOnly(groupControl2.Controls, false);


            if (tabInfo.SelectedTabPageIndex == 0)
            {

                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the column name whose value is read from the focused
                    // row.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    #region 加载当前数据所对应的子项表数据
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // Loads the delivery sites and formulas for the focused quote.
                        LoadDetail(row);
                    }
                    #endregion
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    // Same as tab 0, using the overdue grid.
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    #region 加载当前数据所对应的子项表数据
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                    #endregion
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 加载当前数据所对应的子项表数据
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Same lookup as the two-argument overload.
            DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dr != null && dr.Length > 0)
            {
                if (dr[0].RowState != DataRowState.Added)
                {
                    string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDispSite;
                        // In tables built by sb_Check_Click, ISLOAD is a string column, so this is
                        // stored as "1".
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = dr[0]["DISPSITENAME"].ToString();
                }
            }
            // Saved quotes reload their formulas with BindFormulas(0), and copied new quotes use
            // BindFormulas(1). A new quote that was not copied loads nothing, so the formula grid
            // keeps its current table.
            if (row.RowState != DataRowState.Added)//修改状态下 载入对应表达式
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")//新增状态下进行了复制时初始化表单表达式
            {
                BindFormulas(1);
            }
        }

        /// <summary>
        /// 获取区域下的派送网点
        /// </summary>
        /// <param name="strID"></param>
        public string GetDispSite(string strID)
        {
            // The site list is built as ";A" for each row, with a closing ";" added: sites S1 and
            // S2 give ";S1;S2;". It is written into me_SiteText and returned from there.
            try
            {
                string strid = strID;

                string strRtnSite = string.Empty;
                // An empty id, a failed call or an empty result all clear the box and return an
                // empty string.
                if (!string.IsNullOrWhiteSpace(strid))
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strid);
                    dic.Add("UPDATESTATUS", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet qryResult = HttpHelper.TransData(ServerName.Service, MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(qryResult) && Utility.GetRowCount(qryResult) > 0)
                    {
                        string strsites = string.Empty;
                        DataTable dtsite = qryResult.Tables[0];
                        foreach (DataRow dr in dtsite.Rows)
                        {
                            strsites += ";" + dr["QDA_SITE"].ToString();
                        }
                        me_SiteText.Text = strsites + ";";
                    }
                    else
                    {
                        me_SiteText.Text = string.Empty;
                    }
                }
                else
                {
                    me_SiteText.Text = string.Empty;
                }
                strRtnSite = me_SiteText.Text;
                return strRtnSite;
            }
            catch (Exception)
            {
                // An exception returns an empty string and leaves me_SiteText as it was.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
        }
        #endregion

    }
}
