/*
 * Loads quote details, checks for repeated quotes and edits a quote's formulas for this fee-quote
 * form, calling the server through HttpHelper.TransData with conditions serialised as JSON tables.
 * Tab 0 works on current quotes in dt_usingResult; any other tab works on expired quotes in
 * dt_overResult, and the formula handlers act only on tab 0. Loading a quote row fills its
 * dispatch-site text from the dt_Disp cache or the server, then loads that quote's formulas into
 * dt_Formulas, which is bound through curDataSource3. The formula handlers refuse to run while the
 * quote table has pending changes, so display columns are written without leaving quote rows
 * dirty. A save splits dt_Formulas' changes into add, update and delete tables and sends all three
 * in one call.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHeadPayReturnBillFee : BaseFrm //局级运费报价
    {
        /// <summary>
        /// Fills the dispatch-site display column of a quote row, then loads that quote's formulas
        /// directly from the server into dt_Formulas. The one-argument overload does the same first
        /// half but hands formula loading to BindFormulas.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // dt_Disp caches dispatch regions keyed by QDR_ID, and the quote's QDA_QDRID picks its
            // region. When no region matches, QDR_RELATIONSITE is left as it was.
            DataRow[] arrRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (arrRows != null && arrRows.Length > 0)
            {
                // A region row that came from the server is refreshed through GetDispSite, which
                // also rewrites the cached DISPSITENAME. A region added locally has no server data
                // yet, so its cached name is used as is.
                if (arrRows[0].RowState != DataRowState.Added) //修改状态
                {
                    string dispSites = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSites))
                    {
                        // Records whether the quote row was clean before the display columns are
                        // written. If it was, AcceptChanges keeps it clean, so the quote table's
                        // GetChanges() stays empty and the formula handlers don't ask for the
                        // quote to be saved just because it was viewed.
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSites;
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else //新增状态
                {
                    row["QDR_RELATIONSITE"] = arrRows[0]["DISPSITENAME"].ToString();
                }
            }

            // A stored quote loads the formulas under its own QE_ID. A new quote loads formulas
            // only when qe_Copy_Index is "1", and then under QE_OLD_ID. Any other new quote leaves
            // dt_Formulas as it is.
            if (row.RowState != DataRowState.Added)//修改状态加载表达式
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dicHeader = new Dictionary<string, string>();
                        dicHeader.Add("UPDATESTATUS", "1");
                        dicHeader.Add("FM_QEID", row["QE_ID"].ToString());
                        string strCondition = JsonConvertHelper.DicToTableJson(dicHeader, "T_FINANCE_FORMULAS_QRY");
                        // The condition is the dictionary serialised as a one-table JSON payload
                        // named T_FINANCE_FORMULAS_QRY. Utility.IsTranOK decides whether the
                        // returned DataSet counts as a successful call.
                        DataSet ds = HttpHelper.TransData(ServerName.K9FRAMEWORK, MethodName.qryT_FINANCE_FORMULAS, strCondition);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // An empty result can come back as a table with no columns. Adding the
                            // formula schema here gives the grid the formula fields to bind and
                            // edit.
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
                            // Marks every loaded formula as unchanged, so a later GetChanges() in
                            // the save handler returns only the user's edits.
                            dt_Formulas.AcceptChanges();
                            // number holds the largest FM_NAME among the loaded formulas, or "0"
                            // when there are none.
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Binding goes through curDataSource3, the same source the delete and
                            // cancel handlers use. The first formula gets focus before ModifyData
                            // runs.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // For a copied quote, formulas are read under the source quote's QE_OLD_ID, so the
                // copy shows the source quote's expressions. The rest of this block repeats the
                // load above.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dicHeader = new Dictionary<string, string>();
                            dicHeader.Add("UPDATESTATUS", "1");
                            dicHeader.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string strCondition = JsonConvertHelper.DicToTableJson(dicHeader, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.K9FRAMEWORK, MethodName.qryT_FINANCE_FORMULAS, strCondition);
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
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the server for quotes that repeat the current user's site and fee type, and shows
        /// them in the grid of the current tab. The header fields must first pass ValitDataBox,
        /// which stops at the first missing or inconsistent field.
        /// </summary>
        private void sb_Check_Click(object sender, System.EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder strMsg = new StringBuilder();
                // Tab 0 checks active quotes (qry_Type 1) into dt_usingResult and gc_UsingQprice.
                // Any other tab checks expired quotes into dt_overResult and gc_OverDueQprice,
                // using qry_Type 2 with QE_ENDDATE set to the current time.
                if (tabInfo.SelectedTabPageIndex == 0)//未过期报价
                {
                    Dictionary<string, string> dicHeader = new Dictionary<string, string>();
                    dicHeader.Add("UPDATESTATUS", "1");
                    dicHeader.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicHeader.Add("QE_FEETYPE", strFeeType);
                    dicHeader.Add("qry_Type", "1");
                    string strCondition = JsonConvertHelper.DicToTableJson(dicHeader, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K9FRAMEWORK, MethodName.qryRepeatQprice, strCondition);
                    // There are three outcomes: rows are returned, the call fails, or the call
                    // succeeds with no rows, which shows a no-duplicates notice.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // A row with HINT_INDEX '1' carries the details of the duplicate. Only the
                        // first such row is shown in the message box, and it is then removed so it
                        // doesn't appear among the listed quotes.
                        DataRow[] newRows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (newRows.Length > 0)
                        {
                            strMsg.Append("详细：报价数据重复.\n");
                            strMsg.Append("报价名称：" + newRows[0]["QE_NAME"].ToString() + "\n");
                            strMsg.Append("寄件区域：" + newRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strMsg.Append("寄件网点：" + newRows[0]["QSA_SITE"].ToString() + "\n");
                            strMsg.Append("派件网点：" + newRows[0]["QDA_SITE"].ToString() + "\n");
                            strMsg.Append("运输方式：" + newRows[0]["QE_CLASS"].ToString() + "\n");
                            strMsg.Append("项目客户：" + newRows[0]["UPDATEMAN"].ToString() + "\n");
                            strMsg.Append("使用网点：" + newRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strMsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(newRows[0]);
                        }
                        // LoadDetail writes into these three columns. AcceptChanges then marks
                        // every remaining row as unchanged, so the bound grid starts with no
                        // pending edits.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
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
                    }
                }
                else
                {
                    Dictionary<string, string> dicHeader = new Dictionary<string, string>();
                    dicHeader.Add("UPDATESTATUS", "1");
                    dicHeader.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicHeader.Add("QE_FEETYPE", strFeeType);
                    dicHeader.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicHeader.Add("qry_Type", "2");
                    string strCondition = JsonConvertHelper.DicToTableJson(dicHeader, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K9FRAMEWORK, MethodName.qryRepeatQprice, strCondition);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] newRows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (newRows.Length > 0)
                        {
                            strMsg.Append("详细：报价数据重复.\n");
                            strMsg.Append("报价名称：" + newRows[0]["QE_NAME"].ToString() + "\n");
                            strMsg.Append("寄件区域：" + newRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strMsg.Append("寄件网点：" + newRows[0]["QSA_SITE"].ToString() + "\n");
                            strMsg.Append("派件网点：" + newRows[0]["QDA_SITE"].ToString() + "\n");
                            strMsg.Append("运输方式：" + newRows[0]["QE_CLASS"].ToString() + "\n");
                            strMsg.Append("项目客户：" + newRows[0]["UPDATEMAN"].ToString() + "\n");
                            strMsg.Append("使用网点：" + newRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strMsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(newRows[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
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
                    }
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inserts the clicked button's caption into the expression box at the caret. It works on
        /// the trimmed text, so leading and trailing spaces are dropped from the result.
        /// </summary>
        private void btn_LessThan_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton sbt = sender as DevExpress.XtraEditors.SimpleButton;
            // The caret position is shifted left by the number of leading spaces and clamped to
            // 0..trimmed length. Example: for text "  ab c " with the caret at 4, 4 - 2 = 2 and
            // the trimmed "ab c" has length 4, so the caption goes after "ab", giving "ab" +
            // caption + " c".
            int curTextLength = System.Math.Max(0, System.Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int curTotalLength = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, curTextLength)
                                     + sbt.Text
                                     + txt_FM_EXPRESSION.Text.Trim().Substring(curTextLength, curTotalLength - curTextLength);
            txt_FM_EXPRESSION.Focus();
            // Places the caret one character past the insertion point, which is directly after the
            // caption when the caption is a single character.
            txt_FM_EXPRESSION.SelectionStart = curTextLength + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Does the same insertion as btn_LessThan_Click, with the same caret clamping and
        /// placement, but into txt_FM_TEXT.
        /// </summary>
        private void btn_Plus_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton sbt = sender as DevExpress.XtraEditors.SimpleButton;
            int curTextLength = System.Math.Max(0, System.Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int curTotalLength = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, curTextLength)
                               + sbt.Text
                               + txt_FM_TEXT.Text.Trim().Substring(curTextLength, curTotalLength - curTextLength);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = curTextLength + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Starts a new formula for the focused quote. It runs only on tab 0, only when quotes are
        /// loaded and only when the quote table has no unsaved changes, as the messages require
        /// quotes to be maintained and saved first.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, System.EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)//指数可不受报价表的影响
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

            // If the focused formula is itself new and unsaved, it must pass ValidData and go
            // through SaveFormulas before another row is added. A failed validation cancels the
            // add.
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
            AddFormulasNewRow();
        }

        /// <summary>
        /// Sends formula edits to the server. The guards run in this order: tab 0 only, formulas
        /// present, quotes present, no unsaved quote changes, at least one formula change, then
        /// ValidDateSave must pass.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, System.EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)//指数可不受报价表的影响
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

            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Pushes any value still in the grid editor into its DataRow. Without this, an edit to
            // the focused cell would be missing from GetChanges().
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
                // SaveFormulas runs before the changes are gathered, so whatever it changes in
                // dt_Formulas is included in the payload.
                SaveFormulas();
                //保存到数据库
                DataTable dtAdd = dt_Formulas.Clone();
                // These are empty tables with dt_Formulas' schema that collect the changed rows by
                // state. ImportRow keeps the RowState of each row it copies.
                DataTable dtUpdate = dt_Formulas.Clone();
                DataTable dtDelete = dt_Formulas.Clone();

                // dtChanges is a separate table holding only the added, modified and deleted rows.
                // The loop below alters rows of this copy, not rows of dt_Formulas.
                DataTable dtChanges = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtChanges) > 0)
                {
                    foreach (DataRow row in dtChanges.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpdate.ImportRow(row);
                        }
                        // A deleted row's current values can't be read. RejectChanges on the copy
                        // restores its original values, FM_ID included, so the row can be imported
                        // and sent. The deletion stays pending in dt_Formulas itself.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dtDelete.ImportRow(row);
                        }
                    }
                }
                // The table names tell the server which rows to insert, update or delete.
                // MassDataSetConvertJson packs all three tables into one request, even when some
                // are empty.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpdate.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDelete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dsSubmit = new DataSet();
                dsSubmit.Tables.Add(dtAdd);
                dsSubmit.Tables.Add(dtUpdate);
                dsSubmit.Tables.Add(dtDelete);
                string strSubmitData = JsonConvertHelper.MassDataSetConvertJson(dsSubmit);
                DataSet ds = HttpHelper.TransData(ServerName.K9FRAMEWORK, MethodName.saveFormulas, strSubmitData);

                // On success, flagFormulas is reset and BindFormulas(0) reloads the formulas. On
                // failure, nothing in this handler commits the local changes, so they remain
                // pending in dt_Formulas.
                if (Utility.IsTranOK(ds))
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
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Discards formula edits through curDataSource3, resets flagFormulas and focuses the first
        /// formula. Unlike the other formula handlers, it doesn't check the tab or the quote table.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// Deletes the focused formula. A row that was added and never saved is removed outright,
        /// because Delete on an Added row takes it out of the table. A stored row goes through
        /// curDataSource3.DeleteData, and only when the grid has a selection. Rows left in the
        /// Deleted state are the ones the save handler sends as T_FINANCE_FORMULAS_DEL.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, System.EventArgs e)
        {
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
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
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
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Typing into an empty expression box while no formulas are loaded starts a new formula
        /// row. The key event isn't handled, so the key still reaches the box. On tabs other than 0
        /// nothing happens, and with no quotes loaded only a message is shown.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)//指数可不受报价表的影响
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

            if (Utility.GetRowCount(dt_Formulas) <= 0 && (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text)))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// Turns the text in me_SiteText into a table with OfferHelper.TurnDataTable and previews
        /// it in XrReportCenterBigGoods, which receives the user's owner site and employee name.
        /// Blank text only shows a no-data message.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strSiteText = me_SiteText.Text;
                string[] userParams = {BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME};
                XrReportCenterBigGoods xr = new XrReportCenterBigGoods(userParams);
                DataTable dtPrint = OfferHelper.TurnDataTable(strSiteText);
                xr.DataSource = dtPrint;
                xr.DataMember = dtPrint.TableName;
                xr.DataAdapter = dtPrint;
                xr.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads the send areas for strFeeType into the txt_SendArea lookup, with QSR_ID as the
        /// value and QSR_RELATIONNAME as the display text. The lookup's data source and columns are
        /// cleared in both branches so no columns from an earlier binding remain. When no rows come
        /// back, dt_Send isn't replaced.
        /// </summary>
        private void BindSendArea()
        {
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
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// Reloads the quote grid of the selected tab and loads the detail of its focused quote.
        /// Only the active data source gets groupControl1 as its panel and the other gets null, so
        /// the two tabs never drive the same edit panel at once.
        /// </summary>
        private void BindGridData()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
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
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the grid column whose value is put into
                    // the send-area lookup.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // The detail is loaded only when the grid has rows, and for the row that
                        // is focused before MoveFirst runs.
                        LoadDetail(row);
                    }
                }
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
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// This overload fills QDR_RELATIONSITE the same way as LoadDetail(DataRow, int). It then
        /// loads formulas through BindFormulas: 0 for a stored quote, 1 for a new quote with
        /// qe_Copy_Index "1". Other new quotes load no formulas.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] arrRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (arrRows != null && arrRows.Length > 0)
            {
                if (arrRows[0].RowState != DataRowState.Added) //修改状态
                {
                    string dispSites = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSites))
                    {
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSites;
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else //新增状态
                {
                    row["QDR_RELATIONSITE"] = arrRows[0]["DISPSITENAME"].ToString();
                }
            }

            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else
            {
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    BindFormulas(1);
                }
            }
        }

        /// <summary>
        /// Fetches the dispatch sites of region strID from the server and returns them as one
        /// string, each site preceded by ';' and one ';' at the end. For example, sites A and B
        /// give ";A;B;". The result is also cached in the matching dt_Disp row's DISPSITENAME.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string strResult = strID;
            if (!string.IsNullOrWhiteSpace(strResult))
            {
                DataRow[] arrRows = dt_Disp.Select("QDR_ID='" + strResult + "'");
                try
                {
                    Dictionary<string, string> dicHeader = new Dictionary<string, string>();
                    dicHeader.Add("QDA_QDRID", strID);
                    dicHeader.Add("UPDATESTATUS", "1");
                    string strCondition = JsonConvertHelper.DicToTableJson(dicHeader, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K9FRAMEWORK, MethodName.qryT_FINANCE_DISAREA, strCondition);
                    // Returns null for a blank id, a failed call or an empty result. An exception
                    // shows the server-failure message and also returns null.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strDispSites = string.Empty;
                        DataTable dtBack = ds.Tables[0];
                        foreach (DataRow item in dtBack.Rows)
                        {
                            strDispSites += ";" + item["QDA_SITE"].ToString();
                        }
                        // AcceptChanges keeps this cache write from showing up as a pending change
                        // in dt_Disp.
                        arrRows[0]["DISPSITENAME"] = strDispSites + ";";
                        arrRows[0].AcceptChanges();
                        return arrRows[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (System.Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the quote header fields in this order: name, start date, end date, start not
        /// after end, using site. The first failure shows a message, focuses that field and returns
        /// false. Equal start and end dates pass.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both dates are parsed from the editors' text with DateTime.Parse under the current
            // culture, and the parsed values are compared, not the text.
            if (System.DateTime.Parse(date_QE_STARTDATE.Text) > System.DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
    }
}
