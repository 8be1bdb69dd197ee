/*
 * Loads and edits the detail of a price quote (dispatch sites and calculation formulas), checks
 * quotes for duplicates, and prints a price list. The form has two tabs. Tab 0 works on current
 * quotes in dt_usingResult and tab 1 on expired quotes in dt_overResult, and most formula handlers
 * return early on tab 1. When a quote row is focused, LoadDetail resolves its dispatch sites
 * through GetDispSite, which caches them in dt_Disp. It then fills dt_Formulas from the HTTP
 * service, either directly or through BindFormulas, and that table is bound via curDataSource3.
 * Formula edits are refused while the quote table has unsaved changes. Saving splits dt_Formulas'
 * changes into add, update and delete tables, posts them in one request, and reloads with
 * BindFormulas(0).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using System.Drawing.Drawing2D;

namespace TALTARIA
{
    public partial class FrmContractComePayFee : BaseFrm
    {
        /// <summary>
        /// 选择行时，查询派件区域、履历、公式等数据
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // 判断该报价是否有派件区域信息数据
            DataRow[] dispRow = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // The site text is only set when dt_Disp holds a row for this quote's dispatch area
            // ID; otherwise QDR_RELATIONSITE is left as it is.
            if (null != dispRow && dispRow.Length > 0)
            {
                // A dispatch row that is not in the Added state is queried again through
                // GetDispSite, which also writes the joined site names back into dt_Disp. An Added
                // dispatch row has its cached DISPSITENAME copied as it is.
                if (dispRow[0].RowState != DataRowState.Added)
                {
                    // 根据报价派件区域ID查询关联的网点
                    string strDispSiteName = GetDispSite(row["QDA_QDRID"].ToString());
                    // GetDispSite returns null for a blank ID, a failed request or an empty
                    // result, and in that case the quote row is not touched.
                    if (!string.IsNullOrWhiteSpace(strDispSiteName))
                    {
                        row["QDR_RELATIONSITE"] = strDispSiteName;
                        //行改变标示重新加载数据
                        row["ISLOAD"] = "1";      
                        // Accepting the change keeps the quote row Unchanged after the display
                        // columns are filled. This matters because the formula handlers refuse to
                        // work while the quote table's GetChanges has rows.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    // This path copies the cached names without AcceptChanges, so the assignment
                    // can leave the quote row with a pending change.
                    row["QDR_RELATIONSITE"] = dispRow[0]["DISPSITENAME"].ToString();
                }
            }
            // 判断当前行是否为新增行
            if (row.RowState != DataRowState.Added)
            {
                #region 查询计算公式
                // A saved quote fetches its formulas by its own QE_ID.
                try
                {
                    if (row != null)
                    {
                        // The two parameters are turned into a one-table JSON request named
                        // T_FINANCE_FORMULAS_QRY.
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        dicParam.Add("UPDATESTATUS", "1");
                        dicParam.Add("FM_QEID", row["QE_ID"].ToString());
                        string json = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_FORMULAS_QRY");
                        DataSet result = HttpHelper.TransData(ServerName.HttpService, MethodName.qryT_FINANCE_FORMULAS, json);


                        if (Utility.IsTranOK(result))
                        {
                            // dt_Formulas is replaced rather than merged, so any unsaved formula
                            // edits in the previous table are dropped.
                            dt_Formulas = result.Tables[0];
                            // A result table with no columns gets the ten formula columns, so the
                            // grid binding and the MAX(FM_NAME) computation below still find the
                            // schema they use.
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

                            // Accepting the changes makes the fetched rows Unchanged, so a later
                            // GetChanges in the save handler sees only the user's edits.
                            dt_Formulas.AcceptChanges();
                            // number holds the largest FM_NAME, or "0" when there are no formula
                            // rows. Compute compares by the column's type, so for a string column
                            // it takes the text maximum.
                            if (null == dt_Formulas || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The table is bound first, then focus moves to the first formula, and
                            // only then is ModifyData called on curDataSource3.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // When the transfer fails, dt_Formulas and number keep their previous
                            // values.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }
            else
            {
                // An added row whose qe_Copy_Index is "1" loads formulas keyed by QE_OLD_ID
                // instead of QE_ID. Any other added row leaves dt_Formulas unchanged.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    #region 查询计算公式
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dicParam = new Dictionary<string, string>();
                            dicParam.Add("UPDATESTATUS", "1");
                            dicParam.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string json = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_FORMULAS_QRY");
                            DataSet result = HttpHelper.TransData(ServerName.HttpService, MethodName.qryT_FINANCE_FORMULAS, json);


                            if (Utility.IsTranOK(result))
                            {
                                // This uses the same schema fallback, AcceptChanges and
                                // MAX(FM_NAME) logic as the branch for saved quotes.
                                dt_Formulas = result.Tables[0];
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
                                if (null == dt_Formulas || Utility.GetRowCount(dt_Formulas) <= 0)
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
                    #endregion
                }
            }
        }

        /// <summary>
        /// 重复性校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox shows a message and focuses the first empty or inconsistent field. In
            // that case no request is sent.
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                StringBuilder sb = new StringBuilder();
                // Tab 0 asks with qry_Type "1" and shows the result in gc_UsingQprice. Tab 1 asks
                // with qry_Type "2" plus an end date of now and shows the result in
                // gc_OverDueQprice.
                if(tabInfo.SelectedTabPageIndex == 0)
                {
                    //寄件费重复
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("UPDATESTATUS", "1");
                    // The query is scoped by the current user's owner site and the form's fee
                    // type. The boxes validated above do not enter the request.
                    dicParam.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicParam.Add("QE_FEETYPE", this.strFeeType);
                    dicParam.Add("qry_Type", "1");//1表示当前时间起算，2表示截止时间起算
                    string strPostDataRepeat = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_QPRICE_QRY");
                    DataSet dsPostDataRepeat = HttpHelper.TransData(ServerName.HttpService, MethodName.qryRepeatQprice, strPostDataRepeat);//重复数据查询

                    // There are three outcomes: a successful transfer with rows replaces the grid
                    // data, a failed transfer reports a server error, and a successful transfer
                    // with zero rows reports that no duplicate exists.
                    if (Utility.IsTranOK(dsPostDataRepeat) && Utility.GetRowCount(dsPostDataRepeat.Tables[0]) > 0)
                    {
                        dt_usingResult = dsPostDataRepeat.Tables[0];
                        // Only the first row flagged HINT_INDEX '1' is described in the message
                        // box.
                        DataRow[] drrRepeat = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (drrRepeat.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + drrRepeat[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + drrRepeat[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + drrRepeat[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + drrRepeat[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + drrRepeat[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + drrRepeat[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + drrRepeat[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // Rows.Remove detaches the hint row immediately rather than marking it
                            // Deleted, so it shows neither in the grid nor in a later GetChanges.
                            dt_usingResult.Rows.Remove(drrRepeat[0]);
                        }
                        // 动态添加列
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Accepting the changes leaves the new rows Unchanged, so the formula
                        // handlers' check for unsaved quote changes passes.
                        dt_usingResult.AcceptChanges();
                        // The grid control is bound directly here, whereas BindGridData binds the
                        // quote table through curDataSource1.
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(dsPostDataRepeat))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    //过期费重复
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("UPDATESTATUS", "1");
                    dicParam.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicParam.Add("QE_FEETYPE", this.strFeeType);
                    // The end date is the local current time in the form "yyyy-MM-dd HH:mm:ss",
                    // with a 24-hour clock.
                    dicParam.Add("QE_ENDDATE",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicParam.Add("qry_Type", "2");//1表示当前时间起算，2表示截止时间起算
                    string strPostDataRepeat = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_QPRICE_QRY");
                    DataSet dsPostDataRepeat = HttpHelper.TransData(ServerName.HttpService, MethodName.qryRepeatQprice, strPostDataRepeat);//重复数据查询

                    if (Utility.IsTranOK(dsPostDataRepeat) && Utility.GetRowCount(dsPostDataRepeat.Tables[0]) > 0)
                    {
                        // The expired-tab result follows the same steps as tab 0: show the first
                        // hint row, detach it, add the three columns and accept.
                        dt_overResult = dsPostDataRepeat.Tables[0];
                        DataRow[] drrRepeat = dt_overResult.Select("HINT_INDEX = '1'");
                        if (drrRepeat.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + drrRepeat[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + drrRepeat[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + drrRepeat[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + drrRepeat[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + drrRepeat[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + drrRepeat[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + drrRepeat[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(drrRepeat[0]);
                        }
                        // 动态添加列
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(dsPostDataRepeat))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region 插入参数
        /// <summary>
        /// 小于号"<"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The inserted text is the caption of whichever button raised the click, so one
            // handler can serve several buttons.
            SimpleButton btnlsg = sender as SimpleButton;
            // The caret position is shifted from the raw text into the trimmed text and clamped to
            // its range. Example: for the text "  a<b " with the caret at 4, two leading spaces
            // are removed, giving 4-2=2. The trimmed "a<b" has length 3, so min(2,3)=2 and
            // max(0,2)=2. The insert lands before "b", just as it did in the raw text. A caret
            // inside the leading spaces becomes 0, and one inside the trailing spaces becomes the
            // trimmed length.
            int start = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int fl = this.txt_FM_EXPRESSION.Text.Trim().Length;
            // The box is rebuilt from the trimmed text, so leading and trailing whitespace are
            // dropped on every insert.
            txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, start) + btnlsg.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(start, fl - start);
            this.txt_FM_EXPRESSION.Focus();
            // The caret moves forward by one character, which puts it just after a
            // single-character caption.
            this.txt_FM_EXPRESSION.SelectionStart = start + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 插入运算符号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btnplus = sender as SimpleButton;
            // This uses the same trimmed-position insertion as the "<" button, but it edits
            // txt_FM_TEXT instead of txt_FM_EXPRESSION.
            int start = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int fl = this.txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, start) + btnplus.Text + this.txt_FM_TEXT.Text.Trim().Substring(start, fl - start);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = start + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// 插入行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            //过期费
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                // The click does nothing on the expired-quote tab.
                return;
            }
            // At least one current quote must exist before a formula row can be added.
            if (Utility.GetRowCount(this.dt_usingResult) <=0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any pending change in the quote table stops the add, so formula rows are only added
            // while the quotes are in their saved state.
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // If the focused formula is still a new row, it must pass ValidData and go through
            // SaveFormulas before another row is added. If validation fails, no row is added.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {

                        if (!ValidData())
                        { return; }
                        else
                        { this.SaveFormulas(); }
                    }

                }
            }
            // This is also reached when dt_Formulas is empty or the focused formula row is not
            // new.
            AddFormulasNewRow();

        }

       

        /// <summary>
        /// 保存运算公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            //过期费
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                // Saving is not offered on the expired-quote tab.
                return;
            }
            if (Utility.GetRowCount(this.dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(this.dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // UpdateCurrentRow pushes the grid's pending cell edit into dt_Formulas. Without it,
            // the last typed value would be missing from GetChanges and could leave nothing to
            // save.
            this.gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(this.dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            if (!ValidDateSave())
            {
                return;
            }
            try
            {
                // SaveFormulas runs before the changes are collected, so whatever it does to
                // dt_Formulas is included in the request.
                this.SaveFormulas();
                //保存所有数据
                DataTable ins = dt_Formulas.Clone();
                DataTable upd = dt_Formulas.Clone();
                DataTable del = dt_Formulas.Clone();
                // GetChanges returns a copy of the changed rows, so the state changes below touch
                // the copy and not dt_Formulas.
                DataTable dtChanges = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtChanges) > 0)
                {
                    foreach (DataRow row in dtChanges.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            // ImportRow keeps the row state, so ins holds Added rows and upd holds
                            // Modified rows.
                            ins.ImportRow(row);

                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            upd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. RejectChanges on the
                            // copy restores the original values, so an Unchanged row carrying its
                            // key is imported into del.
                            row.RejectChanges();
                            del.ImportRow(row);
                        }

                    }
                }
                // The table names tell the service which operation each table carries. All three
                // tables are sent in one request, even when some are empty.
                ins.TableName = "T_FINANCE_FORMULAS_ADD";
                upd.TableName = "T_FINANCE_FORMULAS_UPT";
                del.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dsPostData = new DataSet();
                dsPostData.Tables.Add(ins);
                dsPostData.Tables.Add(upd);
                dsPostData.Tables.Add(del);
                string strPostData = JsonConvertHelper.MassDataSetConvertJson(dsPostData);
                var result = HttpHelper.TransData(ServerName.HttpService, MethodName.saveFormulas, strPostData);

                // On success, flagFormulas is reset and the formulas are reloaded through
                // BindFormulas(0). On failure, dt_Formulas keeps its pending changes, so pressing
                // save again resends them.
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        private void btn_Cancel_Click(object sender, EventArgs e)
        {

            // Cancel resets flagFormulas, calls CancelData on curDataSource3, moves focus to the
            // first formula and calls ModifyData, the same order used after loading.
            flagFormulas = 0;
            this.curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is blocked while the quote table has unsaved changes, just as adding and
            // saving are.
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {

                return;
            }

            // Delete on an Added row removes it from the table at once, so an unsaved formula
            // never reaches the server's delete list.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // A saved formula is handed to curDataSource3.DeleteData only when the grid
                    // reports a selection. The server only sees the deletion through the
                    // T_FINANCE_FORMULAS_DEL table at save time, if the row ends up Deleted.
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        this.curDataSource3.DeleteData();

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
        /// 输入公式时，没有公式行则新增一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Only tab 0 reacts. With no current quotes, the warning appears on every key press.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(this.dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }
            // KeyDown fires before the pressed key's character reaches the box, so Text is the
            // content before this key. In an empty box the first key press sees "" and adds no
            // row; the next key press adds one while dt_Formulas is still empty.
            if (Utility.GetRowCount(this.dt_Formulas) <= 0 && !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }

        }

        /// <summary>
        /// 打印自己维护的每段价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The whole text of me_SiteText is the print input, and an empty or whitespace-only
            // box only shows a message.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {

                string strWeight = me_SiteText.Text;
                // The report constructor receives the current user's owner site and employee name,
                // in that order.
                string[] strPrintInfo = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };

                XrReportCenterBigGoods report = new XrReportCenterBigGoods(strPrintInfo);

                // OfferHelper.TurnDataTable turns the text into a table, which becomes the
                // report's DataSource, DataMember (by table name) and DataAdapter before the
                // preview opens.
                DataTable dtPrice = OfferHelper.TurnDataTable(strWeight);
                report.DataSource = dtPrice;
                report.DataMember = dtPrice.TableName;
                report.DataAdapter = dtPrice;
                report.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // The send areas are fetched for the form's fee type.
            DataTable dtSend = OfferHelper.GetSendArea(this.strFeeType);  //绑定寄件区域           
            if(Utility.GetRowCount(dtSend)>0)
            {
                // dt_Send is only replaced when the result has rows. On an empty result the combo
                // box is cleared but dt_Send keeps its previous table.
                this.dt_Send = dtSend;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                // The combo box stores QSR_ID as its value and shows QSR_RELATIONNAME.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", this.txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();

            }
            // This accepts pending changes in whichever table dt_Send holds at this point, the new
            // one or the previous one.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindGridData()
        {
            // Only one of curDataSource1 and curDataSource2 gets groupControl1 as its panel, and
            // the other gets null, so the shared edit panel works on the active tab's data.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                //获取寄件有效报价
                this.dt_usingResult = OfferHelper.BindUsingQprice(this.strFeeType);

                this.curDataSource1.CurPanelControl = this.groupControl1;
                this.curDataSource2.CurPanelControl = null;
                this.curDataSource1.DataSource = dt_usingResult;
                this.curDataSource1.SetLockRow(false);
            }
            else
            {
                //获取寄件过期报价
                this.dt_overResult = OfferHelper.BindOverDueQprice(this.strFeeType);

                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = this.groupControl1;
                this.curDataSource2.DataSource = dt_overResult;
                this.curDataSource2.SetLockRow(false);
            }
            
            // Utility.SetReadOnly is called with false for the controls of groupControl2 on both
            // tabs.
            Utility.SetReadOnly(this.groupControl2.Controls,false);
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the grid column whose focused value
                    // becomes the send area selection.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (null != row)
                    {
                        // The single-argument LoadDetail loads formulas through BindFormulas
                        // instead of querying inline.
                        LoadDetail(row);
                    }
                }
                // The detail is loaded for the row that was focused before MoveFirst runs.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (null != row)
                    {
                        LoadDetail(row);
                    }
                }
                // On the expired tab the same steps run against gv_OverDueQprice.
                gv_OverDueQprice.MoveFirst();
            } 
        }
        /// <summary>
        /// 加载计算公式
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // 判断该报价是否有派件区域信息数据
            DataRow[] dispRow = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // The dispatch-site handling here matches the two-argument overload step for step.
            if (null != dispRow && dispRow.Length > 0)
            {
                if (dispRow[0].RowState != DataRowState.Added)
                {
                    // 根据报价派件区域ID查询关联的网点
                    string strDispSiteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSiteName))
                    {
                        row["QDR_RELATIONSITE"] = strDispSiteName;
                        // ISLOAD is set to "1" together with the site text, and both are accepted
                        // so the row stays Unchanged.
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = dispRow[0]["DISPSITENAME"].ToString();
                }
            }
            // 判断当前行是否为新增行
            if (row.RowState != DataRowState.Added)
            {
                // Saved quotes reload formulas with BindFormulas(0). Added rows with qe_Copy_Index
                // "1" use BindFormulas(1), and other added rows leave the formulas as they are.
                this.BindFormulas(0);
            }
            else
            {
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    this.BindFormulas(1);
                }
            }
        }
        /// <summary>
        /// Returns the sites of one dispatch area joined with ';' and caches that string in
        /// dt_Disp's DISPSITENAME. It returns null for a blank ID, a failed or empty query, or an
        /// exception.
        /// </summary>
        public string GetDispSite(string strID)
        {
            // 派件区域ID存在时，查询网点
            string strQDA_QDRID = strID;
            if (!string.IsNullOrWhiteSpace(strQDA_QDRID))
            {
                // The result is written into the first dt_Disp row with this QDR_ID, so such a row
                // has to exist; both LoadDetail overloads only call here after finding one.
                DataRow[] drrIDs = dt_Disp.Select("QDR_ID='" + strQDA_QDRID + "'");
                #region 查询派件网点
                try
                {
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("QDA_QDRID", strQDA_QDRID);
                    dicParam.Add("UPDATESTATUS", "1");
                    string json = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_DISAREA_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.HttpService, MethodName.qryT_FINANCE_DISAREA, json);

                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                    {
                        string strSiteName = string.Empty;
                        DataTable dtSite = result.Tables[0];
                        foreach (DataRow drwSite in dtSite.Rows) 
                        {
                            // Each site is prefixed with ';', and one more ';' is appended at the
                            // end. For the sites "S1" and "S2" the stored value is ";S1;S2;".
                            strSiteName = strSiteName + ";" + drwSite["QDA_SITE"].ToString();
                        }
                        drrIDs[0]["DISPSITENAME"] = strSiteName + ";";
                        // Accepting keeps the dt_Disp row Unchanged, so the next LoadDetail for
                        // this area sees a non-Added row and queries the server again instead of
                        // reading the cache.
                        drrIDs[0].AcceptChanges();
                        return drrIDs[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // Any exception in building, sending or reading the request is reported as a
                    // server access failure.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        /// 非空验证
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            //名称
            if (string.IsNullOrEmpty(this.txt_QE_NAME.Text))
            {
                // Each failed check shows its own message, focuses the field and stops. The first
                // failing check wins.
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_QE_NAME.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }

            // Equal start and end times pass; only a start later than the end is rejected, and the
            // end date field receives focus.
            if (DateTime.Parse(this.date_QE_STARTDATE.Text) > DateTime.Parse(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }

            // The using site is checked only after the dates are known to be in order.
            if (string.IsNullOrEmpty(this.ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ube_QE_USERSITENAME.Focus();
                return false;
            }
            // Every check has passed.
            return true;
        }

        #endregion
    }
}
