/*
 * Maintains quotes and their formula expressions on the contract fee form. Tab 0 works on in-use
 * quotes, held in dt_usingResult. Tab 1 works on expired quotes, held in dt_overResult. For the
 * focused quote row, the code fills in dispatch site names from dt_Disp or the server and loads
 * its formulas into dt_Formulas. Formulas can be added, saved, cancelled and deleted only on tab
 * 0, and only after the quote table has rows and no unsaved changes. Each server call turns a
 * dictionary or DataSet into JSON, sends it through HttpHelper.TransData, and checks the reply
 * with Utility.IsTranOK.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
namespace TALTARIA
{
    public partial class FrmContractOptationFee : BaseFrm
    {
        /// <summary>
        /// 加载报价数据
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the dispatch area row whose QDR_ID matches this quote's QDA_QDRID. The filter
            // is built by concatenation, so the id ends up inside single quotes in the Select
            // expression.
            DataRow[] dispRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dispRows != null && dispRows.Length > 0)
            {
                // Rows already known to the server have their site list fetched again through
                // GetDispSite, which also caches it in dt_Disp. Dispatch rows added locally are
                // not on the server yet, so their DISPSITENAME value is used as it stands.
                if (dispRows[0].RowState != DataRowState.Added)
                {
                    //加载派件网点

                    string DISPSITENAME = GetDispSite(row["QDA_QDRID"].ToString());//获取派件网点

                    // GetDispSite returns null on failure or when no sites exist, and the quote
                    // row is then left unchanged.
                    if (!string.IsNullOrWhiteSpace(DISPSITENAME))
                    {
                        row["QDR_RELATIONSITE"] = DISPSITENAME;
                        // ISLOAD "1" marks that the site list was loaded. AcceptChanges keeps
                        // these display values from counting as unsaved edits, so checks on
                        // dt_usingResult.GetChanges() elsewhere are not tripped by them.
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    // Only the relation site is set here, without AcceptChanges, so the added row
                    // stays Added.
                    row["QDR_RELATIONSITE"] = dispRows[0]["DISPSITENAME"].ToString();
                }
            }

            // An existing quote loads formulas keyed by its own QE_ID. A newly added copy
            // (qe_Copy_Index "1") instead loads the formulas of the quote it came from, through
            // QE_OLD_ID. Other added rows load nothing and keep the current dt_Formulas.
            if (row.RowState != DataRowState.Added)
            {
                //进入修改界面，加载表达式

                try
                {
                    if (row != null)
                    {
                        // UPDATESTATUS "1" and FM_QEID are the filter values sent to the formula
                        // query. They are packed as one row of a table named
                        // T_FINANCE_FORMULAS_QRY.
                        Dictionary<string, string> paraDic = new Dictionary<string, string>();
                        paraDic.Add("UPDATESTATUS", "1");
                        paraDic.Add("FM_QEID", row["QE_ID"].ToString());

                        string sendParm = JsonConvertHelper.DicToTableJson(paraDic, "T_FINANCE_FORMULAS_QRY");
                        DataSet result = HttpHelper.TransData(ServerName.COMMON, MethodName.qryT_FINANCE_FORMULAS, sendParm);
                        if (Utility.IsTranOK(result))
                        {
                            // The returned table replaces dt_Formulas, so any unsaved formula
                            // edits in the old table are dropped.
                            dt_Formulas = result.Tables[0];
                            // An empty reply can come back with no columns at all. Adding the FM_
                            // schema lets the grid bind and lets new rows be added with the
                            // expected fields.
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
                            // Marks every loaded row Unchanged, so the save step later sends only
                            // what the user edits after this point.
                            dt_Formulas.AcceptChanges();
                            // With no rows, number starts at "0".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // Otherwise number is the largest FM_NAME, found through
                                // DataTable.Compute. MAX follows the column's data type, so on a
                                // string column "9" ranks above "10".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The grid is rebound to the new table and focus goes to the first
                            // formula before ModifyData is called on the binding.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // Reached when IsTranOK rejects the reply; exceptions from the request
                            // go to the catch below instead.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                // Same flow as the branch above, but the key is QE_OLD_ID, so a copied quote shows
                // its source's formulas.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> paraDic = new Dictionary<string, string>();
                        paraDic.Add("UPDATESTATUS", "1");
                        paraDic.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                        string sendParm = JsonConvertHelper.DicToTableJson(paraDic, "T_FINANCE_FORMULAS_QRY");
                        DataSet result = HttpHelper.TransData(ServerName.COMMON, MethodName.qryT_FINANCE_FORMULAS, sendParm);
                        if (Utility.IsTranOK(result))
                        {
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
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region 报价重复

        /// <summary>
        /// 报价重复
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The header fields must pass validation before any duplicate query is sent.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder strB = new StringBuilder();
                // Tab 0 asks for duplicate in-use quotes with qry_Type "1". Tab 1 asks with
                // qry_Type "2" and sends the current time as QE_ENDDATE, so the server can judge
                // expiry.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> paraDic = new Dictionary<string, string>();
                    paraDic.Add("UPDATESTATUS", "1");
                    paraDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    paraDic.Add("QE_FEETYPE", strFeeType);
                    paraDic.Add("qry_Type", "1");
                    string sendParm = JsonConvertHelper.DicToTableJson(paraDic, "T_FINANCE_QPRICE_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.COMMON, MethodName.qryRepeatQprice, sendParm);
                    // A successful reply with no rows falls to the "no duplicate quote" message,
                    // and the grid keeps its previous data.
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result.Tables[0]) > 0)
                    {
                        dt_usingResult = result.Tables[0];
                        // The row flagged HINT_INDEX '1' holds the details of the duplicate. Its
                        // fields are shown in one message, then the row is removed so the grid
                        // lists only the other rows.
                        DataRow[] tempRows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (tempRows.Length > 0)
                        {
                            strB.Append("详细：报价数据重复.\n");
                            strB.Append("报价名称：" + tempRows[0]["QE_NAME"].ToString() + "\n");
                            strB.Append("寄件区域：" + tempRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strB.Append("寄件网点：" + tempRows[0]["QSA_SITE"].ToString() + "\n");
                            strB.Append("派件网点：" + tempRows[0]["QDA_SITE"].ToString() + "\n");
                            strB.Append("运输方式：" + tempRows[0]["QE_CLASS"].ToString() + "\n");
                            strB.Append("项目客户：" + tempRows[0]["UPDATEMAN"].ToString() + "\n");
                            strB.Append("使用网点：" + tempRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // Rows.Remove takes the row out of the table entirely, rather than
                            // marking it Deleted.
                            dt_usingResult.Rows.Remove(tempRows[0]);
                        }
                        // These are the columns LoadDetail writes site data into. AcceptChanges
                        // then leaves every row Unchanged before the table is bound to the grid.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(result))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Dictionary<string, string> paraDic = new Dictionary<string, string>();
                    paraDic.Add("UPDATESTATUS", "1");
                    paraDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    paraDic.Add("QE_FEETYPE", strFeeType);
                    paraDic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//调用过期需要当前时间判断
                    paraDic.Add("qry_Type", "2");

                    string sendParm = JsonConvertHelper.DicToTableJson(paraDic, "T_FINANCE_QPRICE_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.COMMON, MethodName.qryRepeatQprice, sendParm);
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result.Tables[0]) > 0)
                    {
                        dt_overResult = result.Tables[0];
                        // Same handling as the tab 0 branch, applied to the expired-quote table
                        // and its grid.
                        DataRow[] tempRows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (tempRows.Length > 0)
                        {
                            strB.Append("详细：报价数据重复.\n");
                            strB.Append("报价名称：" + tempRows[0]["QE_NAME"].ToString() + "\n");
                            strB.Append("寄件区域：" + tempRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strB.Append("寄件网点：" + tempRows[0]["QSA_SITE"].ToString() + "\n");
                            strB.Append("派件网点：" + tempRows[0]["QDA_SITE"].ToString() + "\n");
                            strB.Append("运输方式：" + tempRows[0]["QE_CLASS"].ToString() + "\n");
                            strB.Append("项目客户：" + tempRows[0]["UPDATEMAN"].ToString() + "\n");
                            strB.Append("使用网点：" + tempRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(tempRows[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(result))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 小于，大于，加，减

        /// <summary>
        /// 小于,减号
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Turns the caret position in the untrimmed text into a position in the trimmed text,
            // clamped to between 0 and the trimmed length. For example, with text "  a+b " and the
            // caret at 4, there are 2 leading spaces, so index is 2. The button text is inserted
            // between "a+" and "b", and the outer spaces are dropped.
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            // Any text that was selected is not replaced; the button text is only inserted at the
            // caret.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(index, length - index);
            txt_FM_EXPRESSION.Focus();
            // Puts the caret one character after the insert point, which is right after the insert
            // only when the button text is a single character.
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// 大于,加号
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Same insertion logic as the expression box, applied to the formula text box.
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int length = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(index, length - index);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        #endregion

        #region 添加表达式

        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are edited only on the in-use tab; on the expired tab the button does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // A formula belongs to a quote, so a quote must exist before any formula can be added.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any unsaved quote change blocks formula work until the quote grid is saved.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // If the focused formula is still new and unsaved, it must pass ValidData and go
            // through SaveFormulas before another row is added. A failed check stops the add
            // entirely.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (ValidData())
                        {
                            SaveFormulas();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
            // Reached when there were no formulas, when the focused row was already saved, or
            // after the new row passed its check.
            AddFormulasNewRow();
        }
        #endregion

        #region 保存表达式

        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Same tab and quote checks as adding. A formula table with no rows returns silently.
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

            // Pushes any edit still open in the grid into dt_Formulas, so GetChanges sees it.
            gv_Formulas.UpdateCurrentRow();
            // Nothing changed means no request is sent.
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
                // SaveFormulas runs before the change split, so any changes it makes to
                // dt_Formulas are included in what gets sent.
                SaveFormulas();
                // Clone copies only the schema, giving three empty tables that share dt_Formulas'
                // columns.
                DataTable model_Insert = dt_Formulas.Clone();
                DataTable model_Upate = dt_Formulas.Clone();
                DataTable model_Delete = dt_Formulas.Clone();
                // Each changed row goes to exactly one table by its state. After RejectChanges a
                // deleted row becomes Unchanged, so the checks that follow it do not pick it up
                // again.
                DataTable dt_Temp = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt_Temp) > 0)
                {
                    foreach (DataRow row in dt_Temp.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            model_Insert.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            model_Upate.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's values cannot be read. RejectChanges restores them
                            // in this GetChanges copy, so ImportRow can carry the full row,
                            // including its id, to the delete table.
                            row.RejectChanges();
                            model_Delete.ImportRow(row);
                        }
                    }
                }

                // The table names tell the server which rows to insert, update or delete. All
                // three go in one DataSet and one request.
                model_Insert.TableName = "T_FINANCE_FORMULAS_ADD";
                model_Upate.TableName = "T_FINANCE_FORMULAS_UPT";
                model_Delete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dsBigData = new DataSet();
                dsBigData.Tables.Add(model_Insert);
                dsBigData.Tables.Add(model_Upate);
                dsBigData.Tables.Add(model_Delete);

                string sendParm = JsonConvertHelper.MassDataSetConvertJson(dsBigData);
                DataSet sparesStruct = HttpHelper.TransData(ServerName.COMMON, MethodName.saveFormulas, sendParm);
                if (Utility.IsTranOK(sparesStruct))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After success, flagFormulas is reset to 0 and BindFormulas(0) reloads the
                    // formulas from the server, which clears the pending row states.
                    flagFormulas = 0;
                    BindFormulas(flagFormulas);
                }
                else
                {
                    // On failure dt_Formulas keeps its pending changes, so the user can try the
                    // save again.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 取消表达式

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel resets the flag, lets curDataSource3 undo the pending edits, and then focuses
            // the first formula again.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        #endregion

        #region 删除表达式

        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting a formula is blocked while the quote grid has unsaved changes. Unlike add
            // and save, this is not limited to tab 0.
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
            // A row that was never saved is only removed locally, since Delete on an Added row
            // drops it from the table. Focus then moves to the last row, and no server call is
            // made.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            try
            {
                // A saved row is removed through curDataSource3.DeleteData, but only when the grid
                // has a selected row.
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
        #endregion

        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing in the expression box on tab 0 needs at least one quote row; on tab 1 the key
            // is ignored.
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
            // When there are no formulas and the box is empty, a new formula row is created, so
            // what the user types has a row to belong to.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        #region 打印网点码
        /// <summary>
        /// 打印网点码
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                // The site text is turned into a table by OfferHelper.TurnDataTable and bound as
                // the report's source. The report gets the current user's owner site and employee
                // name, then opens in preview.
                string source = me_SiteText.Text;  //被匹配的字符串

                string[] strArr = new string[2] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(strArr);
                DataTable dt = OfferHelper.TurnDataTable(source);
                report.DataSource = dt;
                report.DataMember = dt.TableName;
                report.DataAdapter = dt;
                report.ShowPreview();
            }
            else
            {
                // Whitespace-only text counts as empty, so nothing is printed.
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 绑定寄件区域
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Loads send areas for the current fee type. The editor's DataSource and Columns are
            // cleared before rebinding, so columns from an earlier binding are removed.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                // Binds with QSR_ID as the value and QSR_RELATIONNAME as the text shown to the
                // user.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // With no send areas, the editor is emptied and dt_Send keeps whatever table it
                // held before.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }

            dt_Send.AcceptChanges();
        }
        #endregion

        #region 绑定表格数据源

        /// <summary>
        /// 绑定表格数据源
        /// </summary>
        private void BindGridData()
        {
            //绑定报价数据
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Only one binding drives the shared detail panel groupControl1 at a time. Tab 0
                // attaches curDataSource1 and detaches curDataSource2, and tab 1 does the reverse,
                // so the panel always edits the visible tab's table.
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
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
            //绑定报价区域
            Utility.SetReadOnly(this.groupControl2.Controls, false);

            //绑定寄件区域
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The send area editor is filled from the focused row, using the column whose name
                // is kept in the editor's Tag. That row's dispatch sites and formulas are then
                // loaded.
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                // Focus moves to the first quote after the details of the row focused at bind time
                // were loaded.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                // Same send area sync, detail load and focus move as tab 0, applied to the
                // expired-quote grid.
                gv_OverDueQprice.MoveFirst();
            }
        }

        private void LoadDetail(DataRow row)
        {
            // Follows the same dispatch site logic as the two-argument overload.
            DataRow[] dispRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dispRows != null && dispRows.Length > 0)
            {
                if (dispRows[0].RowState != DataRowState.Added)
                {
                    //加载派件网点
                    String DISPSITENAME = GetDispSite(row["QDA_QDRID"].ToString());//获取派件网点
                    if (!string.IsNullOrWhiteSpace(DISPSITENAME))
                    {
                        row["QDR_RELATIONSITE"] = DISPSITENAME;
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = dispRows[0]["DISPSITENAME"].ToString();
                }
            }

            // Unlike the overload above, formulas load through BindFormulas: 0 for a saved quote,
            // and 1 for a new copy with qe_Copy_Index "1".
            if (row.RowState != DataRowState.Added)
            {
                //进入修改界面，加载表达式
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                //复制界面
                BindFormulas(1);
            }
        }

        #region 派件网点
        /// <summary>
        /// 得到派件详情名称（网点）
        /// </summary>
        /// <param name="strID">派件明细Id</param>
        public String GetDispSite(String strID)
        {
            // The dispatch detail id is the lookup key; a null or blank id returns null without
            // calling the server.
            string returnValue = strID;

            //获取本地网点数据
            if (!string.IsNullOrWhiteSpace(returnValue))
            {
                // The local dispatch row is looked up first, so the joined site list can be cached
                // in its DISPSITENAME column.
                DataRow[] dispSiteNames = dt_Disp.Select("QDR_ID='" + returnValue + "'");
                try
                {
                    Dictionary<String, String> wherePara = new Dictionary<String, String>();
                    wherePara.Add("QDA_QDRID", returnValue);
                    wherePara.Add("UPDATESTATUS", "1");
                    string sendParm = JsonConvertHelper.DicToTableJson(wherePara, "T_FINANCE_DISAREA_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.COMMON, MethodName.qryT_FINANCE_DISAREA, sendParm);
                    // The reply must succeed and contain rows; anything else returns null.
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                    {
                        string QDA_SITE = string.Empty;
                        DataTable dt = result.Tables[0];
                        foreach (DataRow item in dt.Rows)
                        {
                            // Each site is prefixed with ';' and one more ';' closes the list. For
                            // example, sites A and B give ";A;B;".
                            QDA_SITE = QDA_SITE + ";" + item["QDA_SITE"].ToString();
                        }
                        dispSiteNames[0]["DISPSITENAME"] = QDA_SITE + ";";
                        // AcceptChanges keeps the cached name from counting as a pending edit in
                        // dt_Disp.
                        dispSiteNames[0].AcceptChanges();
                        return dispSiteNames[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    // Any exception during the request or the caching is reported as a server
                    // failure, and null is returned.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #endregion

        #region 保存数据之前判断
        /// <summary>
        /// Checks the quote name, start time, end time, start-before-end order and using site, in
        /// that order. It stops at the first failure, shows a message, focuses that control and
        /// returns false.
        /// </summary>
        public bool ValitDataBox()
        {
            //QE_NAME   
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            //QE_STARTDATE			
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            //QE_ENDDATE
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // Both dates are parsed from the editors' display text with DateTime.Parse, using the
            // current culture. The same start and end time passes the check.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }


            // Only an empty using site fails; whitespace still passes this check.
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion
    }
}
