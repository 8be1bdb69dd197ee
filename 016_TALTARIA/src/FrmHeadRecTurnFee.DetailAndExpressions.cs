/*
 * Loads and edits the quote detail for the fee-type quote form: the distribution sites and price
 * formulas of the focused quote, duplicate-quote checks, and the formula editor. BindGridData
 * loads the in-use or overdue quotes, depending on the selected tab, into the matching data
 * source. It then calls LoadDetail for the focused row. LoadDetail fills the row's site list
 * through GetDispSite, which caches the result in dt_Disp, and reloads dt_Formulas. The formula
 * buttons require dt_usingResult to have no unsaved changes before they add, save or delete
 * formulas. Saving sends the formula changes to the server split into add, update and delete
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmHeadRecTurnFee : BaseFrm
    {
        /// <summary>
        /// 加载并刷新子表窗口
        /// </summary>
        /// <param name="row">报价区域表当前行</param>
        private void LoadDetail(DataRow row,Int32 i)
        {
            #region 报价分拨区域

            // Finds the cached distribution-area row for this quote's QDA_QDRID with a string
            // filter; GetDispSite depends on this row existing, so it is only called after a match
            // is found.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (null != rows && rows.Length > 0)
            {
                // A distribution row that is already saved gets its site list rebuilt from the
                // server; a newly added one has no server data yet, so its locally held
                // DISPSITENAME is copied instead.
                if (rows[0].RowState != DataRowState.Added)
                {
                    string strResult = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        // QDR_RELATIONSITE and ISLOAD are display-only. If the row was Unchanged,
                        // AcceptChanges returns it to Unchanged after they are written. Otherwise
                        // the later GetChanges checks would treat it as unsaved and block the
                        // formula buttons.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strResult;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }

            #endregion

            #region 区域报价计算表达式

            // A saved quote loads its formulas by its own QE_ID. A newly added quote with
            // qe_Copy_Index "1" loads them by QE_OLD_ID, the quote it was copied from. Any other
            // new quote leaves the formula grid as it was.
            if (row.RowState != DataRowState.Added)
            {
                try
                {

                    if (row != null)
                    {
                        Dictionary<string, string> data = new Dictionary<string, string>();
                        data.Add("UPDATESTATUS", "1");
                        data.Add("FM_QEID", row["QE_ID"].ToString());
                        string data_Json = JsonConvertHelper.DicToTableJson(data, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, data_Json);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                     
                            // When the server sends an empty table without a schema, these columns
                            // are added so the grid, Compute and later edits have fields to bind
                            // to.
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
                            // Marks the loaded rows as Unchanged, so a later GetChanges on
                            // dt_Formulas reports only the user's own edits.
                            dt_Formulas.AcceptChanges();

                            // number holds MAX(FM_NAME) of the loaded formulas, or "0" when there
                            // are none.
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            // Binds the table, focuses the first formula, then calls ModifyData on
                            // the source in that order, matching btn_Cancel_Click.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if(row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString()=="1")
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> data = new Dictionary<string, string>();
                        data.Add("UPDATESTATUS", "1");
                        data.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string data_Json = JsonConvertHelper.DicToTableJson(data, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, data_Json);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];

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
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion
        }


        /// <summary>
        /// 检查数据
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Header fields must pass ValitDataBox before any server query is made.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder sb = new StringBuilder();

                // Tab 0 checks the in-use quotes (qry_Type "1"). The other tab also sends the
                // current time as QE_ENDDATE with qry_Type "2", and its result goes to the overdue
                // grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("UPDATESTATUS", "1");
                    data.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    data.Add("QE_FEETYPE", strFeeType);
                    data.Add("qry_Type", "1");
                    string data_Json = JsonConvertHelper.DicToTableJson(data, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, data_Json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // The row flagged HINT_INDEX '1' describes the duplicate. Its fields are
                        // shown in one message, and the row is then removed from the table, so
                        // only the other returned rows reach the grid.
                        DataRow[] dataR = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dataR.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dataR[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dataR[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dataR[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dataR[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dataR[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dataR[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dataR[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(dataR[0]);

                        }

                        // Adds the columns that LoadDetail writes to (QDR_RELATIONSITE, ISLOAD)
                        // and a relation-name column. AcceptChanges then leaves the table with no
                        // pending changes, so the formula buttons are not blocked.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();

                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("UPDATESTATUS", "1");
                    data.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    data.Add("QE_FEETYPE", strFeeType);
                    data.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    data.Add("qry_Type", "2");
                    string data_Json = JsonConvertHelper.DicToTableJson(data, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, data_Json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        // Same handling as the in-use branch, applied to dt_overResult and the
                        // overdue grid.
                        DataRow[] dataR = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dataR.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dataR[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dataR[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dataR[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dataR[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dataR[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dataR[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dataR[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(dataR[0]);

                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();

                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// 添加计算表达式中的符号
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret. The text
            // is trimmed first.
            SimpleButton btn = sender as SimpleButton;

            // The caret index is shifted left by the number of leading blanks that Trim removes,
            // then clamped to 0..trimmed length. Example: text "  a+b " with the caret at 3 gives
            // 2 leading blanks, so len is 1. The result is "a" + caption + "+b".
            int len = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int len0 = txt_FM_EXPRESSION.Text.Trim().Length;

            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, len) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(len, len0 - len);
            txt_FM_EXPRESSION.Focus();
            // Puts the caret one character past the insertion point. This is just after the
            // caption when the caption is one character long.
            txt_FM_EXPRESSION.SelectionStart = len + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 添加计算表达式中的符号
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret-based insertion as btn_LessThan_Click, applied to txt_FM_TEXT instead of
            // the expression box.
            SimpleButton btn = sender as SimpleButton;

            // Example: text "x*y" with the caret at 1 and no leading blanks gives len 1. The
            // result is "x" + caption + "*y", with the caret at 2.
            int len = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int len0 = txt_FM_TEXT.Text.Trim().Length;

            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, len) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(len, len0 - len);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = len + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 生成报价表达式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on the in-use tab. Both the quote list and its saved
            // state are checked first, because a formula belongs to a stored quote.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // If the focused formula is still a new, unsaved row, it must pass ValidData and go
            // through SaveFormulas before another row is added, so at most one new row is pending
            // at a time.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                //在添加到当前最后行并未保存前，添加另一行要先保存刚添加的行
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        //验证
                        bool blnresult = ValidData();
                        if (blnresult==false)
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
        /// 报价表达式保存
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Save runs only on the in-use tab, only when formulas exist, and only when the quote
            // list itself has no unsaved edits.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Commits the grid's in-progress cell edit into the DataRow; without this, GetChanges
            // could miss the last edited value.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            if (!ValidDateSave())
            {
                return;
            }

            try
            {

                SaveFormulas();

                // The three clones share dt_Formulas' schema. Each changed row is copied into the
                // table for its RowState, and the table names tell the server which operation to
                // apply.
                var dtAdd = dt_Formulas.Clone();
                var dtUpt = dt_Formulas.Clone();
                var dtDel = dt_Formulas.Clone();
                // GetChanges returns a copy, so the RejectChanges calls below act on that copy and
                // not on dt_Formulas.
                var dt = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt) > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. Rejecting its changes
                            // on the copy restores the original values, so the row imported into
                            // the delete table carries its key fields.
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpt.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dds = new DataSet();
                dds.Tables.Add(dtAdd);
                dds.Tables.Add(dtUpt);
                dds.Tables.Add(dtDel);
                string jsonMassTable = JsonConvertHelper.MassDataSetConvertJson(dds);
                DataSet dest = HttpHelper.TransData(ServerName.BASE, MethodName.saveFormulas, jsonMassTable);
                // After a successful save, flagFormulas is reset and BindFormulas(0) reloads the
                // formulas from the server. On failure the local changes stay in place so the user
                // can retry.
                if (Utility.IsTranOK(dest))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 报价表达式取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas, calls CancelData on the formula source, then refocuses the
            // first row and calls ModifyData, the same closing order LoadDetail uses.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除报价表达式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting a formula is refused while the quote list has unsaved edits.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
             {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }

            // A row that was never saved is removed with Delete, which takes an Added row out of
            // the table entirely, so nothing is sent to the server. Focus then moves to the last
            // row.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
                return;
            }

            try
            {
                // Saved rows are passed to curDataSource3.DeleteData only when the grid has a
                // selection; otherwise the user is asked to select one.
                if (gv_Formulas.SelectedRowsCount > 0)
                {
                    curDataSource3.DeleteData();
                }
                else
                {
                    XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 快速生成报价表达式
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {

            // Runs on every key press. On the overdue tab it does nothing. On the in-use tab with
            // no quotes it shows the warning each time.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                return;
            }

            // When there are no formulas and the expression box is blank, a new formula row is
            // created so the typed text has a row to belong to.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
         }
        #region
        /// <summary>
        /// 生成小件寄件大票单号
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The memo text is turned into a table by OfferHelper.TurnDataTable, bound to the
            // report together with the current user's site and employee name, and previewed. Blank
            // text only shows a message.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strText = me_SiteText.Text;
                string[] Parameters = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(Parameters);
                DataTable dtbl = OfferHelper.TurnDataTable(strText);
                report.DataSource = dtbl;
                report.DataMember = dtbl.TableName;
                report.DataAdapter = dtbl;
                report.ShowPreview();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        /// <summary>
        /// 加载发件区域下拉列表
        /// </summary>
        private void BindSendArea()
        {
            // Loads the sending areas for strFeeType. The lookup's data source and columns are
            // cleared before rebinding, so columns from an earlier bind do not pile up.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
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

            // When the query returns no rows, dt_Send still holds the previous table, and that is
            // the table accepted here.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 加载数据表
        /// </summary>
        private void BindGridData()
        {
            #region 绑定主表
            // The edit panel groupControl1 is attached to the data source of the visible tab and
            // detached from the other one. Edits in the panel therefore go only to the active
            // table: in-use quotes in curDataSource1, overdue ones in curDataSource2.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice( strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;

                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;

                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // Makes the controls in groupControl2 editable after every reload.
            Utility.SetReadOnly(groupControl2.Controls, false);

            #region 加载并刷新子表窗口
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The send-area editor reads the focused row's value through the column name
                // stored in its Tag. The detail for that same row is loaded before the grid moves
                // to its first row.
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (null != row)
                    {
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                // Mirrors the in-use branch for the overdue grid.
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (null != row)
                    {
                        LoadDetail(row);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
            #endregion      
            #endregion
        }

        #region 加载并刷新子表窗口
        /// <summary>
        /// 加载并刷新子表窗口
        /// </summary>
        /// <param name="row">报价区域表当前行</param>
        private void LoadDetail(DataRow row)
        {
            #region 报价分拨区域
            // Same site-list handling as in the two-argument overload: a saved distribution row is
            // refreshed from the server, and an added one copies its cached DISPSITENAME.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (null != rows && rows.Length > 0)
            {
                if (rows[0].RowState != DataRowState.Added)
                {
                    string strResult = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        // Keeps an Unchanged row Unchanged after the display-only columns are
                        // written, so the quote list is not seen as having unsaved edits.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strResult;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }

            #endregion
            #region 区域报价计算表达式

            // Formulas are reloaded through BindFormulas: argument 0 for a saved quote, 1 for a
            // new quote copied from another (qe_Copy_Index "1"). A new quote that is not a copy
            // leaves the formula grid untouched.
            if (row.RowState != DataRowState.Added)
            {
                this.BindFormulas(0);
            }
            else
                if ((row.RowState == DataRowState.Added) && row["qe_Copy_Index"].ToString() == "1")
                {
                    this.BindFormulas(1);
                }
            #endregion

        }
        #endregion
        /// <summary>
        /// 获取当前网点 返回地址
        /// </summary>
        /// <param name="strID">网点ID</param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Returns null for a blank id, when the server returns no rows, or on any exception,
            // which is reported as a server access failure. Callers treat null as "leave the row
            // as it is".
            string strResult = strID;
            if (!string.IsNullOrWhiteSpace(strResult))
            {
                // Indexes row[0] below with no length check, so it relies on the caller having
                // already found a dt_Disp row with this QDR_ID.
                DataRow[] row = dt_Disp.Select("QDR_ID='" + strResult + "'");

                #region
                try
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("QDA_QDRID", strResult);
                    data.Add("UPDATESTATUS", "1");
                    string data_Json = JsonConvertHelper.DicToTableJson(data, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_DISAREA, data_Json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strSite = string.Empty;
                        DataTable dt = ds.Tables[0];
                        // Joins the QDA_SITE values with a leading ";" for each entry and one
                        // trailing ";". For example, sites A and B give ";A;B;".
                        foreach (DataRow rw in dt.Rows)
                        {
                            strSite = strSite + ";" + rw["QDA_SITE"].ToString();
                        }
                        // The joined list is cached in the dt_Disp row and accepted, so the cache
                        // is not left with pending changes. The cached value is what gets
                        // returned.
                        row[0]["DISPSITENAME"] = strSite + ";";
                        row[0].AcceptChanges();
                        return row[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                #endregion
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 验证数据 01
        /// </summary>
        public bool ValitDataBox()
        {
            // Each check shows its message, focuses the control that failed and stops at the first
            // failure. The start and end dates are parsed from the editor text.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // Equal start and end dates pass; only a start date later than the end date is
            // rejected.
            if (System.DateTime.Parse(date_QE_STARTDATE.Text) > System.DateTime.Parse(date_QE_ENDDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
    }
}
