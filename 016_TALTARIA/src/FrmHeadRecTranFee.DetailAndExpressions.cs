/*
 * Drives the detail pane and formula editor of a fee-quote form. When a quote row is shown,
 * LoadDetail fills its dispatch-site text from the dt_Disp cache, refreshing that cache from the
 * BMS server through GetDispSite, and then loads the quote's formulas into dt_Formulas, which
 * curDataSource3 binds to gv_Formulas. Tab index 0 works on dt_usingResult (active quotes) and tab
 * 1 on dt_overResult (expired quotes), with one edit panel handed to whichever data source belongs
 * to the selected tab. The formula buttons refuse to run while the quote table on the left has
 * unsaved changes. Saving splits the pending formula changes into add, update and delete tables
 * that go out in one request, after which the formulas are reloaded.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA {
    public partial class FrmHeadRecTranFee : BaseFrm {
        #region 报价生效/过期列表
        /// <summary>
        /// Works in two steps: it fills the dispatch-site text for the quote row, then loads
        /// formulas. A quote already on the server loads its formulas by QE_ID. A newly added row
        /// with qe_Copy_Index "1" loads them by QE_OLD_ID, so the copy starts from its source
        /// quote's formulas. Any other new row leaves dt_Formulas as it was.
        /// </summary>
        private void LoadDetail(DataRow row, int type) {

            #region//加载分拨中心
            // Finds the cached dispatch-area row whose QDR_ID matches this quote's QDA_QDRID; with
            // no match, QDR_RELATIONSITE is left untouched.
            DataRow[] drs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drs != null && drs.Length > 0) {
                // A cache row that came from the server has its site list refreshed from the
                // server. A row added locally has no server data, so its cached DISPSITENAME is
                // copied as is.
                if (drs[0].RowState != DataRowState.Added) {

                    string siteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(siteName)) {
                        // Writing the two columns would mark an unchanged row as Modified.
                        // Remembering the state lets AcceptChanges restore it, so this
                        // display-only fill never counts as an unsaved edit in the GetChanges
                        // checks that guard the formula buttons.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = siteName;
                        row["ISLOAD"] = "1";
                        if (isUnchanged) {
                            row.AcceptChanges();
                        }
                    }
                } else {
                    // No AcceptChanges here, so the added row keeps its Added state and is still
                    // sent when the quotes are saved.
                    row["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                }
            }
            #endregion

            #region//加载表达式
            // Rows already stored on the server take their formulas by their own QE_ID; new rows
            // reach the copy branch below.
            if (row.RowState != DataRowState.Added) {
                try {
                    if (row != null) {
                        Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                        dicCondition.Add("UPDATESTATUS", "1");
                        // Condition set for the formula query: UPDATESTATUS "1" plus the owning
                        // quote id. DicToTableJson wraps it as a T_FINANCE_FORMULAS_QRY table.
                        dicCondition.Add("FM_QEID", row["QE_ID"].ToString());

                        string strData = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_FORMULAS_QRY");
                        DataSet returnData = HttpHelper.TransData(ServerName.BMS, MethodName.qryT_FINANCE_FORMULAS, strData);
                        if (Utility.IsTranOK(returnData)) {
                            dt_Formulas = returnData.Tables[0];
                            // When the returned table has no columns, the ten FM_* columns are
                            // created so the grid and the save code can still bind and read them.
                            if (dt_Formulas.Columns.Count == 0) {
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
                            // Marks the loaded rows as the baseline, so that
                            // dt_Formulas.GetChanges() later sees only the user's edits.
                            dt_Formulas.AcceptChanges();

                            // number holds the largest FM_NAME as text, or "0" when no formulas
                            // came back. With names "1", "2" and "3" it is "3".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0) { number = "0"; } else { number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString(); }
                            // Rebinds the data source to the new table and then focuses the first
                            // row, so gv_Formulas shows the loaded formulas from the top.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        } else {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            } else {
                // Copy case: the new quote is not on the server yet, so its formulas are read from
                // the quote it was copied from (QE_OLD_ID).
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1") {
                    try {
                        if (row != null) {
                            Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                            dicCondition.Add("UPDATESTATUS", "1");
                            dicCondition.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string strData = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_FORMULAS_QRY");
                            DataSet returnData = HttpHelper.TransData(ServerName.BMS, MethodName.qryT_FINANCE_FORMULAS, strData);
                            if (Utility.IsTranOK(returnData)) {
                                dt_Formulas = returnData.Tables[0];
                                if (dt_Formulas.Columns.Count == 0) {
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
                                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0) { number = "0"; } else { number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString(); }
                                curDataSource3.DataSource = dt_Formulas;
                                gv_Formulas.MoveFirst();
                                curDataSource3.ModifyData();
                            } else {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    } catch (Exception ex) {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            #endregion


        }

        /// <summary>
        /// Same dispatch-site fill as the two-argument overload. Formula loading is handed to
        /// BindFormulas: 0 for rows stored on the server, 1 for new rows copied from another quote.
        /// BindGridData calls this overload.
        /// </summary>
        private void LoadDetail(DataRow row) {

            #region//加载分拨中心
            DataRow[] drs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drs != null && drs.Length > 0) {
                if (drs[0].RowState != DataRowState.Added) {
                    // Only cache rows that came from the server are refreshed; see the matching
                    // step in the overload above.
                    string siteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(siteName)) {
                        // Keeps an unchanged quote row unchanged after the display-only write, for
                        // the same GetChanges reason as above.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = siteName;
                        row["ISLOAD"] = "1";
                        if (isUnchanged) {
                            row.AcceptChanges();
                        }
                    }
                } else {
                    row["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                }
            }
            #endregion

            #region//加载表达式
            // A new row that is not a copy leaves the formula list untouched.
            if (row.RowState != DataRowState.Added) {
                BindFormulas(0);
            } else if (row["qe_Copy_Index"].ToString() == "1") {
                BindFormulas(1);
            }
            #endregion
        }

        #region//显示分拨中心
        /// <summary>
        /// Builds a semicolon-delimited list of the QDA_SITE values the server holds for a
        /// dispatch-area id and writes it into the matching dt_Disp cache row. For sites "A" and
        /// "B" it returns ";A;B;". It returns null for a blank id, for a failed call, for zero
        /// rows, and after showing a message when an exception is thrown.
        /// </summary>
        public string GetDispSite(string strID) {
            string strValue = strID;

            if (!string.IsNullOrWhiteSpace(strValue)) {
                //查找原来的缓存
                DataRow[] drs = dt_Disp.Select("QDR_ID='" + strValue + "'");

                #region//刷新缓存重新查找
                // The cached DISPSITENAME is not reused: every call asks the server again and
                // overwrites the cache row.
                try {
                    Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                    dicCondition.Add("QDA_QDRID", strValue);
                    dicCondition.Add("UPDATESTATUS", "1");

                    string strData = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_DISAREA_QRY");
                    DataSet returnData = HttpHelper.TransData(ServerName.BMS, MethodName.qryT_FINANCE_DISAREA, strData);
                    // Both a successful transfer and at least one site row are required; otherwise
                    // the caller gets null and keeps its old text.
                    if (Utility.IsTranOK(returnData) && Utility.GetRowCount(returnData) > 0) {
                        string site = string.Empty;
                        DataTable dtTemp = returnData.Tables[0];
                        foreach (DataRow row in dtTemp.Rows) {
                            site += ";" + row["QDA_SITE"].ToString();
                        }
                        // The loop adds a separator before each name and this adds one after the
                        // last, so every name sits between semicolons.
                        drs[0]["DISPSITENAME"] = site + ";";
                        // Accepting the write keeps this cache refresh out of dt_Disp's pending
                        // changes.
                        drs[0].AcceptChanges();

                        return drs[0]["DISPSITENAME"].ToString();
                    } else {
                        return null;
                    }
                } catch (Exception) {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                #endregion
            } else {
                return null;
            }
        }
        #endregion

        #region//重复报价
        //检查是否有重复报价
        private void sb_Check_Click(object sender, EventArgs e) {
            // Header fields are checked first; an invalid field stops the check before any server
            // call.
            if (!ValitDataBox()) {
                return;
            }
            try {
                StringBuilder erroeInfo = new StringBuilder();
                // Tab 0 asks the server for duplicates among active quotes (qry_Type "1"). The
                // other tab asks among expired ones (qry_Type "2") with the current time as the
                // cut-off.
                if (tabInfo.SelectedTabPageIndex == 0) {
                    #region//检查使用中的报价
                    Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                    dicCondition.Add("UPDATESTATUS", "1");
                    dicCondition.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicCondition.Add("QE_FEETYPE", strFeeType);
                    dicCondition.Add("qry_Type", "1");

                    string strData = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_QPRICE_QRY");
                    DataSet returnData = HttpHelper.TransData(ServerName.BMS, MethodName.qryRepeatQprice, strData);
                    // Three outcomes: rows are shown in the grid, a failed transfer reports a
                    // server error, and a successful transfer with zero rows reports that no
                    // duplicates exist.
                    if (Utility.IsTranOK(returnData) && Utility.GetRowCount(returnData.Tables[0]) > 0) {
                        dt_usingResult = returnData.Tables[0];
                        // The row flagged HINT_INDEX '1' is the one summarised in the message box.
                        // Only the first such row is reported and then removed; the rest stay as
                        // the grid's list.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0) {
                            erroeInfo.Append("详细：报价数据重复.\n");
                            erroeInfo.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            erroeInfo.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            erroeInfo.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            erroeInfo.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            erroeInfo.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            erroeInfo.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            erroeInfo.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(erroeInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                            dt_usingResult.Rows.Remove(rows[0]);
                        }

                        // These columns are added because LoadDetail writes QDR_RELATIONSITE and
                        // ISLOAD into the rows of the quote table.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Makes every returned row Unchanged, so dt_usingResult.GetChanges() stays
                        // empty and the formula buttons are not blocked by the duplicate list.
                        dt_usingResult.AcceptChanges();

                        // The grid now shows the duplicate list in place of the normal
                        // active-quote list.
                        gc_UsingQprice.DataSource = dt_usingResult;

                    } else if (!Utility.IsTranOK(returnData)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                } else {
                    #region//检查过期的报价
                    Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                    dicCondition.Add("UPDATESTATUS", "1");
                    dicCondition.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicCondition.Add("QE_FEETYPE", strFeeType);
                    // The cut-off is sent as local time in the "yyyy-MM-dd HH:mm:ss" format.
                    dicCondition.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicCondition.Add("qry_Type", "2");

                    string strData = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_QPRICE_QRY");
                    DataSet returnData = HttpHelper.TransData(ServerName.BMS, MethodName.qryRepeatQprice, strData);
                    if (Utility.IsTranOK(returnData) && Utility.GetRowCount(returnData.Tables[0]) > 0) {
                        dt_overResult = returnData.Tables[0];
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0) {
                            erroeInfo.Append("详细：报价数据重复.\n");
                            erroeInfo.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            erroeInfo.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            erroeInfo.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            erroeInfo.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            erroeInfo.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            erroeInfo.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            erroeInfo.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(erroeInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            dt_overResult.Rows.Remove(rows[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        // As on the active tab, this keeps the duplicate list out of pending
                        // changes.
                        dt_overResult.AcceptChanges();

                        gc_OverDueQprice.DataSource = dt_overResult;
                    } else if (!Utility.IsTranOK(returnData)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region 报价表达式
        #region//按钮
        //小于等于号
        private void btn_LessThan_Click(object sender, EventArgs e) {
            SimpleButton btn = sender as SimpleButton;
            // The text is rebuilt from its trimmed form, so the caret is shifted left by the count
            // of leading blanks and clamped to the trimmed length. For "  a<b " with the caret at
            // 4: two leading blanks give pos 2, and the trimmed "a<b" becomes "a<" + caption +
            // "b". Trailing blanks are dropped.
            int pos = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int textlength = txt_FM_EXPRESSION.Text.Trim().Length;
            // The inserted text is the clicked button's caption, not a fixed symbol.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, pos) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(pos, textlength - pos);
            txt_FM_EXPRESSION.Focus();
            // Setting the caret to pos + 1 places it right after a one-character caption.
            txt_FM_EXPRESSION.SelectionStart = pos + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        //加号
        private void btn_Plus_Click(object sender, EventArgs e) {
            SimpleButton btn = sender as SimpleButton;
            // Same caret mapping as the expression box, applied to txt_FM_TEXT: leading blanks are
            // discounted and the position is clamped to the trimmed length.
            int pos = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int textlength = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, pos) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(pos, textlength - pos);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = pos + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        //添加公式
        private void btn_AddFormulas_Click(object sender, EventArgs e) {
            // Formulas are only added on the active-quotes tab.
            if (tabInfo.SelectedTabPageIndex == 1) {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0) {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any unsaved quote row blocks formula work, so formulas are never attached to a quote
            // that the server does not have yet.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A focused formula row that is still new must pass ValidData and go through
            // SaveFormulas before another row is added. If validation fails, nothing is added.
            if (dt_Formulas.Rows.Count > 0) {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null) {
                    if (row.RowState == DataRowState.Added) {
                        if (ValidData()) {
                            SaveFormulas();
                        } else {
                            return;
                        }
                    }
                }
            }
            AddFormulasNewRow();
        }

        //保存公式
        private void btn_SaveFormulas_Click(object sender, EventArgs e) {
            // Guards run in order: wrong tab, no formulas, no quotes, unsaved quotes. The first
            // three return silently except the no-quotes case, which shows a message.
            if (tabInfo.SelectedTabPageIndex == 1) {
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0) {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0) {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Posts the value still in the grid's active editor into its row. Without this, the
            // last cell edit would be missing from GetChanges below.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0) {
                return;
            }
            if (!ValidDateSave()) {
                return;
            }
            try {
                SaveFormulas();
                // Clone copies the schema without rows, giving three empty tables shaped like
                // dt_Formulas.
                DataTable dt_Add = dt_Formulas.Clone();
                DataTable dt_Upt = dt_Formulas.Clone();
                DataTable dt_Del = dt_Formulas.Clone();

                // GetChanges returns a copy, so the state changes made in this loop do not touch
                // dt_Formulas itself. ImportRow keeps each row's state, so added rows stay Added
                // and modified rows stay Modified.
                DataTable dt_Check = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt_Check) > 0) {
                    foreach (DataRow row in dt_Check.Rows) {
                        if (row.RowState == DataRowState.Added) {
                            dt_Add.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified) {
                            dt_Upt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted) {
                            // The fields of a deleted row cannot be read. RejectChanges on the
                            // copy restores its original values (including its id) so it can be
                            // imported into the delete table.
                            row.RejectChanges();
                            dt_Del.ImportRow(row);
                        }
                    }
                }
                // The three tables are told apart by these names inside the single serialized
                // request.
                dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Upt.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet dsSave = new DataSet();
                dsSave.Tables.Add(dt_Add);
                dsSave.Tables.Add(dt_Upt);
                dsSave.Tables.Add(dt_Del);

                string strData = JsonConvertHelper.MassDataSetConvertJson(dsSave);
                DataSet returnData = HttpHelper.TransData(ServerName.BMS, MethodName.saveFormulas, strData);
                // On success, flagFormulas is reset and the formulas are reloaded from the server.
                // On failure this method leaves the pending changes in dt_Formulas, so the user
                // can save again.
                if (Utility.IsTranOK(returnData)) {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flagFormulas = 0;
                    BindFormulas(0);
                } else {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //取消
        private void btn_Cancel_Click(object sender, EventArgs e) {
            // Resets the edit flag, lets curDataSource3 undo the pending formula edits, then
            // refocuses the first row.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        //删除
        private void btn_DeleteFormulas_Click(object sender, EventArgs e) {
            // Unlike adding and saving, deleting does not check the selected tab.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = (DataRow)gv_Formulas.GetFocusedDataRow();
            if (row == null) {
                return;
            }
            // Calling Delete on an Added row removes it from the table outright, so a formula that
            // was never saved leaves nothing to send. Rows that exist on the server go through
            // curDataSource3.DeleteData, and only when a grid row is selected.
            if (row.RowState == DataRowState.Added) {
                row.Delete();
                gv_Formulas.MoveLast();
            } else {
                try {
                    if (gv_Formulas.SelectedRowsCount > 0) {
                        curDataSource3.DeleteData();
                    } else {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region//键盘事件
        /// <summary>
        /// On the active tab, the first key pressed in an empty expression box, while the quote has
        /// no formulas, creates a formula row, so typing starts a new entry. With no quotes loaded,
        /// the warning appears on every key press.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e) {
            if (tabInfo.SelectedTabPageIndex == 0) {
                if (Utility.GetRowCount(dt_usingResult) <= 0) {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            } else {
                return;
            }

            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text)) {
                AddFormulasNewRow();
            }
        }
        #endregion
        #endregion



        #region 公共方法


        #region//转出中心大件代码
        /// <summary>
        /// Turns the memo text into a table with OfferHelper.TurnDataTable and previews it in a
        /// report headed with the current user's site and employee name. Blank text only shows a
        /// message.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e) {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text)) {
                string strcontent = me_SiteText.Text;
                string[] printSender = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(printSender);
                DataTable dt = OfferHelper.TurnDataTable(strcontent);
                report.DataSource = dt;
                report.DataMember = dt.TableName;
                report.DataAdapter = dt;
                report.ShowPreview();
            } else {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion

        #region//绑定寄件区域
        /// <summary>
        /// The local dt_Send hides the form field of the same name. Only a non-empty result
        /// replaces this.dt_Send; an empty one clears the lookup but keeps the previous field.
        /// </summary>
        private void BindSendArea() {
            DataTable dt_Send = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt_Send) > 0) {
                this.dt_Send = dt_Send;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                // The lookup shows QSR_RELATIONNAME and stores QSR_ID as its value.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            } else {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            this.dt_Send.AcceptChanges();
        }
        #endregion

        #region//绑定Grid
        /// <summary>
        /// Both tabs share the edit panel groupControl1. Only the data source for the selected tab
        /// gets the panel, and the other source has it set to null, so one panel never follows two
        /// grids.
        /// </summary>
        private void BindGridData() {
            if (tabInfo.SelectedTabPageIndex == 0) {
                #region//生效的报价
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
                #endregion
            } else {
                #region//过期的报价
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
                #endregion
            }
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0) {
                if (gv_UsingQprice.DataRowCount > 0) {
                    // The send-area lookup takes the focused row's value from the column named in
                    // the control's Tag. The detail is then loaded for that row before the grid
                    // moves to its first row.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null) {
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            } else {

                if (gv_OverDueQprice.DataRowCount > 0) {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null) {
                        LoadDetail(row);
                    }
                }
                gv_OverDueQprice.MoveFirst();

            }
        }
        #endregion

        #region//保存验证
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// control at fault. Dates are parsed from the editors' text, and equal start and end dates
        /// pass, since only a start later than the end is rejected.
        /// </summary>
        public bool ValitDataBox() {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text)) {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text)) {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text)) {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text)) {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text)) {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
