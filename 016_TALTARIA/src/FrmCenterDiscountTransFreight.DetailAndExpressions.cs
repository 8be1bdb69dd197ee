/*
 * Loads and edits the detail side of freight discount quotes. LoadDetail fills a quote row's
 * dispatch-site list from the dt_Disp cache, or from GetDispSite on the server, and then loads
 * that quote's formula rows into dt_Formulas, which is bound through curDataSource3. Tab 0 works
 * on dt_usingResult through curDataSource1, and tab 1 works on dt_overResult through
 * curDataSource2. Formula add, save and delete only run on tab 0, and they are refused while
 * dt_usingResult holds unsaved changes. Saving splits the pending formula changes into add, update
 * and delete tables and posts them to the M9 server. The form then reloads through
 * BindFormulas(0).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    public partial class FrmCenterDiscountTransFreight : BaseFrm
    {
        /// <summary>
        /// 加载详细信息
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the cached dispatch-area row for this quote. Single quotes in the id are
            // doubled so the id can sit inside the Select filter literal; for example, O'B becomes
            // 'O''B'.
            DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
            if (drDisp != null && drDisp.Length > 0)
            {
                // The server is queried only when the cached area row is not newly added and this
                // quote row has not yet been loaded (ISLOAD is not "1"). In every other case the
                // cached DISPSITENAME is reused.
                if (drDisp[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    var strDisp = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDisp))
                    {
                        // The row state is captured before the two writes. If the row was
                        // Unchanged, AcceptChanges afterwards keeps it Unchanged, so the fetched
                        // display value never shows up in GetChanges() as a user edit.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDisp;
                        // Marking the row loaded stops later calls from querying the server again
                        // for the same row.
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    // Added area rows, and rows already marked as loaded, take the site list
                    // straight from the cached dt_Disp row.
                    row["QDR_RELATIONSITE"] = drDisp[0]["DISPSITENAME"].ToString();
                }
            }
            // Saved quote rows load the formulas stored under their own QE_ID. Added rows load
            // formulas only when qe_Copy_Index is "1". Any other Added row leaves dt_Formulas as
            // it was.
            if (row.RowState!=DataRowState.Added)
            {
                try
                {
                    //加载表达式 传值QE_ID
                    if (row != null)
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        dicParam.Add("UPDATESTATUS", "1");
                        dicParam.Add("FM_QEID", row["QE_ID"].ToString());
                        // The parameters are packed as a one-row table named
                        // T_FINANCE_FORMULAS_QRY and serialized to JSON for the HTTP call.
                        string strParam = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_FORMULAS_QRY");

                        DataSet result = HttpHelper.TransData(ServerName.M9, MethodName.qryT_FINANCE_FORMULAS, strParam);
                        if (Utility.IsTranOK(result))
                        {
                            dt_Formulas = result.Tables[0];
                            // A result table with no columns gets the full formula schema added,
                            // so the grid bindings and the FM_NAME aggregate below still find
                            // their columns.
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                dt_Formulas.Columns.Add("FM_ID");
                                dt_Formulas.Columns.Add("FM_NAME");            //名称
                                dt_Formulas.Columns.Add("FM_EXPRESSION");      //表达式
                                dt_Formulas.Columns.Add("FM_TEXT");            //表达式文本
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT");     //开始重量(公斤)
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");       //结束重量(公斤)
                                dt_Formulas.Columns.Add("FM_FLAG");            //标记
                                dt_Formulas.Columns.Add("FM_QEID");            //报价ID
                                dt_Formulas.Columns.Add("FM_QENAME");          //报价名称
                                dt_Formulas.Columns.Add("FM_TYPE");            //报价类别 1：标准报价 2：超期非标准报价
                            }
                            // Accepting the loaded rows makes them the baseline, so a later
                            // GetChanges in the save handler sees only the user's edits.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                // With no formula rows, number starts at "0".
                                number = "0";
                            }
                            else
                            {
                                // Otherwise number takes the largest FM_NAME value as text, as
                                // computed by DataTable.Compute over all rows with no filter.
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The table is rebound and the grid moves to its first row before
                            // ModifyData is called on the data source.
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
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                try
                {
                    //加载表达式
                    if (row != null)
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        dicParam.Add("UPDATESTATUS", "1");
                        // For a copied quote, the formulas are fetched by QE_OLD_ID, the id of the
                        // quote it was copied from, so the copy starts with the source quote's
                        // expressions.
                        dicParam.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string strParam = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_FORMULAS_QRY");

                        DataSet result = HttpHelper.TransData(ServerName.M9, MethodName.qryT_FINANCE_FORMULAS, strParam);
                        if (Utility.IsTranOK(result))
                        {
                            dt_Formulas = result.Tables[0];
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                dt_Formulas.Columns.Add("FM_ID");
                                dt_Formulas.Columns.Add("FM_NAME");            //名称
                                dt_Formulas.Columns.Add("FM_EXPRESSION");      //表达式
                                dt_Formulas.Columns.Add("FM_TEXT");            //表达式文本
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT");     //开始重量(公斤)
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");       //结束重量(公斤)
                                dt_Formulas.Columns.Add("FM_FLAG");            //标记
                                dt_Formulas.Columns.Add("FM_QEID");            //报价ID
                                dt_Formulas.Columns.Add("FM_QENAME");          //报价名称
                                dt_Formulas.Columns.Add("FM_TYPE");            //报价类别 1：标准报价 2：超期非标准报价
                            }
                            // Same steps as the saved-row branch: the schema fallback, an accepted
                            // baseline, the number seed and the rebinding.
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
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 检测重复数据
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Every required header field must pass ValitDataBox before any server query is made.
            bool isVail = ValitDataBox();
            if (!isVail)
            {
                return;
            }
            StringBuilder otherInfo = new StringBuilder(); //备注
            try
            {
                // Tab 0 asks for duplicates with qry_Type 1 and binds the result to
                // dt_usingResult. Tab 1 also sends the current time as QE_ENDDATE with qry_Type 2,
                // and binds the result to dt_overResult.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("UPDATESTATUS", "1");
                    dicParam.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicParam.Add("QE_FEETYPE", strFeeType);
                    dicParam.Add("qry_Type", "1");

                    string strParam = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_QPRICE_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.M9, MethodName.qryRepeatQprice, strParam);
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result.Tables[0]) > 0)
                    {
                        dt_usingResult = result.Tables[0];
                        //重复项
                        DataRow[] drAdd = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (drAdd.Length > 0)
                        {
                            otherInfo.Append("详细：报价数据重复.\n");
                            otherInfo.Append("报价名称：" + drAdd[0]["QE_NAME"].ToString() + "\n");
                            otherInfo.Append("寄件区域：" + drAdd[0]["QSA_QSRNAME"].ToString() + "\n");
                            otherInfo.Append("寄件网点：" + drAdd[0]["QSA_SITE"].ToString() + "\n");
                            otherInfo.Append("派件网点：" + drAdd[0]["QDA_SITE"].ToString() + "\n");
                            otherInfo.Append("运输方式：" + drAdd[0]["QE_CLASS"].ToString() + "\n");
                            otherInfo.Append("项目客户：" + drAdd[0]["UPDATEMAN"].ToString() + "\n");
                            otherInfo.Append("使用网点：" + drAdd[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(otherInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // Rows.Remove drops the row outright instead of marking it Deleted.
                            // AcceptChanges below then leaves no pending change behind.
                            dt_usingResult.Rows.Remove(drAdd[0]);
                        }
                        // These are the client-side columns that LoadDetail fills: the
                        // dispatch-site list, the area name, and the ISLOAD marker that prevents
                        // repeated server lookups.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");  //派送
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");   //派送区域
                        dt_usingResult.Columns.Add("ISLOAD");
                        // After AcceptChanges the new columns and rows count as saved, so the
                        // formula buttons' GetChanges checks are not blocked.
                        dt_usingResult.AcceptChanges();
                        curDataSource1.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(result))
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
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("UPDATESTATUS", "1");
                    dicParam.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicParam.Add("QE_FEETYPE", strFeeType);
                    // The end date is sent as a yyyy-MM-dd HH:mm:ss string built from the local
                    // clock.
                    dicParam.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicParam.Add("qry_Type", "2"); //重复

                    string strParam = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_QPRICE_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.M9, MethodName.qryRepeatQprice, strParam);
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result.Tables[0]) > 0)
                    {
                        dt_overResult = result.Tables[0];
                        //重复项
                        DataRow[] drAdd = dt_overResult.Select("HINT_INDEX = '1'");
                        if (drAdd.Length > 0)
                        {
                            otherInfo.Append("详细：报价数据重复.\n");
                            otherInfo.Append("报价名称：" + drAdd[0]["QE_NAME"].ToString() + "\n");
                            otherInfo.Append("寄件区域：" + drAdd[0]["QSA_QSRNAME"].ToString() + "\n");
                            otherInfo.Append("寄件网点：" + drAdd[0]["QSA_SITE"].ToString() + "\n");
                            otherInfo.Append("派件网点：" + drAdd[0]["QDA_SITE"].ToString() + "\n");
                            otherInfo.Append("运输方式：" + drAdd[0]["QE_CLASS"].ToString() + "\n");
                            otherInfo.Append("项目客户：" + drAdd[0]["UPDATEMAN"].ToString() + "\n");
                            otherInfo.Append("使用网点：" + drAdd[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(otherInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(drAdd[0]);
                        }
                        // Same client-side columns as on tab 0, added so the overdue grid can be
                        // detailed the same way.
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");  //派送
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");   //派送区域
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        curDataSource2.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(result))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 小于符号 (事件处理: 小于号按钮点击事件)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the clicked button's caption into the trimmed expression text at the caret.
            var temp = sender as SimpleButton;
            // The caret index counts positions in the untrimmed text, so the leading whitespace is
            // subtracted to map it into the trimmed text, with 0 as the floor. For example, text "
            // ab " with the caret at 3 gives nowPos 1.
            int nowPos = Math.Max(0, txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length));
            int TxtWidth = txt_FM_EXPRESSION.Text.Trim().Length;
            // This clamps the caret to the trimmed length, so a caret inside trailing spaces maps
            // to the end of the text. That keeps both Substring calls in range.
            if (nowPos > TxtWidth)
            {
                nowPos = TxtWidth;
            }
            // The text is rebuilt from the trimmed text as left part + caption + right part.
            // Continuing the example, "ab" with nowPos 1 becomes "a<b", and any surrounding
            // whitespace is dropped.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, nowPos) + temp.Text + txt_FM_EXPRESSION.Text.Trim().Substring(nowPos, TxtWidth - nowPos);
            txt_FM_EXPRESSION.Focus(); ;
            // The +1 places the caret just after the inserted caption when the caption is one
            // character long; in the example the caret lands at 2.
            txt_FM_EXPRESSION.SelectionStart = nowPos + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// "+"符号 (事件处理: 加号按钮点击事件)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret-preserving insert as the less-than button, applied to txt_FM_TEXT.
            var temp = sender as SimpleButton;
            int nowPos = Math.Max(0, txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length));
            int TxtWidth = txt_FM_TEXT.Text.Trim().Length;
            if (nowPos > TxtWidth)
            {
                nowPos = TxtWidth;
            }
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, nowPos) + temp.Text + txt_FM_TEXT.Text.Trim().Substring(nowPos, TxtWidth - nowPos);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = nowPos + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// 新增表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are edited only for active quotes on tab 0. On tab 1 the button does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // Any pending change in the quote table blocks formula editing, so formulas are
                // only attached to quotes that are already saved.
                var changesRows = dt_usingResult.GetChanges();//报价数据是否保存，未保存不让编辑表达式
                if (Utility.GetRowCount(changesRows) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // If the focused formula row is still unsaved (Added), it is checked by ValidData and
            // passed to SaveFormulas before another row is appended. A failed check cancels the
            // add.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    //保存之前还添加行则保存
                    if (row.RowState == DataRowState.Added)
                    {
                        var isVail = ValidData();
                        if (!isVail)
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }

            // Appends a new formula row once every precondition above has passed.
            AddFormulasNewRow();
        }
        /// <summary>
        /// 保存表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Saving runs only on tab 0, only when formula rows exist, and only when the quote
            // table has no unsaved edits.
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
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                var changesRows = dt_usingResult.GetChanges();//报价数据是否保存，未保存不让编辑表达式
                if (Utility.GetRowCount(changesRows) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Pushes any value still in the grid's active editor into its DataRow. Without this,
            // the last edit could be missing from GetChanges.
            this.gv_Formulas.UpdateCurrentRow();
            // With no pending formula change, nothing is validated or sent.
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            #region 保存前验证
            // ValidDateSave must pass before anything is sent to the server.
            bool isVail = ValidDateSave();
            if (!isVail)
            {
                return;
            }
            #endregion
            try
            {
                SaveFormulas();
                // Clones copy only the schema, giving three empty tables with the formula columns
                // to hold the add, update and delete sets.
                DataTable dtAdd = dt_Formulas.Clone();
                DataTable dtEdit = dt_Formulas.Clone();
                DataTable dtDele = dt_Formulas.Clone();
                // GetChanges returns a separate copy of the changed rows, so the state changes
                // made below do not touch dt_Formulas itself.
                DataTable changes = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(changes) > 0)
                {
                    foreach (DataRow row in changes.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtEdit.ImportRow(row);
                        }
                        // A Deleted row's current values cannot be read. RejectChanges on the copy
                        // restores its original values, so the imported row in the delete table
                        // carries the key and the field data.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dtDele.ImportRow(row);
                        }
                    }
                }
                // The table names tell the saveFormulas method which rows to insert, update or
                // delete.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtEdit.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDele.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet tempChanges = new DataSet();
                tempChanges.Tables.Add(dtAdd);
                tempChanges.Tables.Add(dtEdit);
                tempChanges.Tables.Add(dtDele);
                // All three tables are sent in one request, even those that are empty.
                string strParam = JsonConvertHelper.MassDataSetConvertJson(tempChanges);
                DataSet tempResult = HttpHelper.TransData(ServerName.M9, MethodName.saveFormulas, strParam);
                if (Utility.IsTranOK(tempResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, the edit flag is cleared and the formulas are
                    // reloaded from the server through BindFormulas(0).
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 撤销表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Clears the edit flag and rolls back the unsaved formula edits through
            // curDataSource3. The grid then returns to its first row.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        /// <summary>
        /// 删除运费表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Formula deletion is refused while the quote table has unsaved edits.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            // Calling Delete on an Added row removes it from the table entirely, so nothing
            // reaches the server and the grid simply moves to the last row.
            if (row.RowState == DataRowState.Added)//未保存客户端直接删除
            {
                row.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            try
            {
                // Saved rows are removed through curDataSource3.DeleteData, but only while the
                // grid reports at least one selected row.
                if (gv_Formulas.SelectedRowsCount > 0)
                {
                    curDataSource3.DeleteData();
                }
                else
                {
                    XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 表达式按键时若无表达式则自动增加新行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Keystrokes only start a formula on tab 0, and only once quote rows exist. Tab 1
            // ignores them.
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
            // A new row is added only when there are no formula rows and the expression box is
            // empty or blank. The first keystroke into an empty grid therefore starts a row; in
            // every other case nothing is added.
            if (!(Utility.GetRowCount(dt_Formulas) > 0 || !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text)))
            {
                AddFormulasNewRow();
            }
        }
        /// <summary>
        /// 打印主单标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The text in me_SiteText is turned into a table by OfferHelper.TurnDataTable and
            // previewed as a report. The header values passed to the report are the current user's
            // owner site and employee name.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string codes = me_SiteText.Text;
                string[] barCodeInfo = new string[2] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(barCodeInfo);
                DataTable dt = OfferHelper.TurnDataTable(codes);
                // The same table serves as the report's data source, its adapter, and, through its
                // table name, its data member.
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
        /// <summary>
        /// 绑定最新的寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Reloads the send areas for the current fee type and rebinds the area lookup, using
            // QSR_ID as the value and QSR_RELATIONNAME as the display text.
            DataTable dtTemp = OfferHelper.GetSendArea(strFeeType);//寄件区域
            if (Utility.GetRowCount(dtTemp) > 0)
            {
                dt_Send = dtTemp;
                // The old source and its columns are cleared before rebinding, so columns from a
                // previous binding do not pile up.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // With no areas returned, the lookup is left empty while dt_Send keeps its
                // previous table.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }
        /// <summary>
        /// !!按条件加载查询的数据(报价数据)
        /// </summary>
        private void BindGridData()
        {
            //查询报价
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Tab 0 loads the active quotes. groupControl1 is attached to curDataSource1 and
                // detached from curDataSource2, so only one data source drives the edit panel at a
                // time.
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else//超期报价
            {
                // Tab 1 loads the overdue quotes and hands groupControl1 to curDataSource2
                // instead.
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // The controls in groupControl2 are set to editable after every reload, whichever tab
            // is selected.
            Utility.SetReadOnly(this.groupControl2.Controls, false);
        }
        /// <summary>
        /// 加载详细信息
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Does the same dispatch-site lookup and caching as the two-argument overload, but
            // loads formulas through BindFormulas instead of querying the server inline.
            DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
            if (drDisp != null && drDisp.Length > 0)
            {
                if (drDisp[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    var strDisp = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDisp))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDisp;
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drDisp[0]["DISPSITENAME"].ToString();
                }
            }
            // Saved rows load their own formulas with BindFormulas(0). Copied Added rows
            // (qe_Copy_Index "1") load the source quote's formulas with BindFormulas(1). Other
            // Added rows load nothing.
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString()=="1")
            {
                //加载表达式副本
                BindFormulas(1);
            }
        }
        #region 派送集合DISPSITENAME
        /// <summary>
        /// 查询派送网点集合
        /// </summary>
        /// <param name="strID">派送ID</param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Builds the dispatch-site list for a dispatch-area id. A list is returned only when
            // the id is not blank and the query succeeds with at least one row. A blank id, a
            // failed or empty query, or an exception gives null; an exception also shows a
            // message.
            string strQdrID = strID;
            if (!string.IsNullOrWhiteSpace(strQdrID))
            {
                // The cached area row is located before the call, because the fetched list is
                // stored back into it.
                DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + strQdrID.Replace("'", "''") + "'");
                try
                {
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("QDA_QDRID", strQdrID);
                    dicParam.Add("UPDATESTATUS", "1");

                    string strParam = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_DISAREA_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.M9, MethodName.qryT_FINANCE_DISAREA, strParam);
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                    {
                        string strDisp = string.Empty;
                        DataTable dt = result.Tables[0];
                        foreach (DataRow drDispAll in dt.Rows)
                        {
                            // Each site is prefixed with a semicolon and a final semicolon is
                            // added afterwards. Sites A and B give ";A;B;".
                            strDisp += (";" + drDispAll["QDA_SITE"].ToString());
                        }
                        // The list is written into the dt_Disp cache, and AcceptChanges keeps that
                        // cache write from counting as a pending change.
                        drDisp[0]["DISPSITENAME"] = strDisp + ";";
                        drDisp[0].AcceptChanges();
                        return drDisp[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 验证保存的数据区是否为空
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks the fields in a fixed order and stops at the first failure, which shows a
            // message, focuses that control and returns false. Empty text is what fails the check;
            // whitespace-only text passes.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cmb_SOONTYPE.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_SOONTYPE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cmb_Class.Text))
            {
                XtraMessageBox.Show("班次不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_Class.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            // True means every required field is filled and the start date is not after the end
            // date.
            return true;
        }
        #endregion 派送集合DISPSITENAME结束
    }
}
