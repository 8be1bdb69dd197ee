/*
 * Keeps the detail side of a contract trunk-line pricing form in step with the quote grids.
 * BindGridData loads the quotes for the selected tab (tab 0 holds current quotes, the other tab
 * overdue ones), sets the send-area value from the focused row, and passes that row to LoadDetail.
 * LoadDetail fills the row's dispatch-site text through GetDispSite, which caches it in dt_Disp,
 * and then loads the quote's formulas into dt_Formulas behind curDataSource3. The formula handlers
 * add, edit, save, cancel and delete formula rows, but on tab 0 they refuse to add, save or delete
 * while dt_usingResult has unsaved changes. Other handlers check for duplicate quotes, insert
 * button captions into the formula text boxes, print site barcodes and bind the send-area
 * dropdown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA {
    public partial class FrmContractTrunkLine : BaseFrm {

        #region Methods

        /// <summary>
        /// 目的地网点
        /// </summary>
        private void LoadDetail(DataRow row, int i) {
            // Finds the dispatch-area row whose QDR_ID matches the quote's QDA_QDRID. The id is
            // placed inside quotes in the filter, so it is compared as a string.
            DataRow[] drArry = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drArry != null && drArry.Length > 0) {
                // For a stored dispatch area the site list comes from the server through
                // GetDispSite. For an area added locally, its DISPSITENAME is copied as it is,
                // with no server call.
                if (drArry[0].RowState != DataRowState.Added) {
                    string str = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(str)) {
                        // The row state is captured before the writes. If the row was Unchanged,
                        // AcceptChanges then drops the two display-only writes from its changes.
                        // Without this, dt_usingResult.GetChanges() would report them, and the
                        // formula handlers below would refuse to work and ask for the left-hand
                        // data to be saved.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = str;
                        row["ISLOAD"] = "1";
                        if (isUnchanged) {
                            row.AcceptChanges();
                        }
                    }
                } else {
                    row["QDR_RELATIONSITE"] = drArry[0]["DISPSITENAME"].ToString();
                }
            }

            // Stored quote rows load formulas by their own QE_ID. The next block covers copied new
            // rows. Any other Added row falls through both blocks and leaves the formula grid as
            // it was.
            if (row.RowState != DataRowState.Added) {
                try {
                    if (row != null) {
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        dict.Add("UPDATESTATUS", "1");
                        dict.Add("FM_QEID", row["QE_ID"].ToString());

                        // The query is sent as a one-row table named T_FINANCE_FORMULAS_QRY, with
                        // UPDATESTATUS "1" and the quote id as FM_QEID.
                        string strJson = JsonConvertHelper.DicToTableJson(dict, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsRetrun = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(dsRetrun)) {
                            dt_Formulas = dsRetrun.Tables[0];
                            // If the returned table has no columns, the ten FM_ columns are added.
                            // This gives the formula grid and its editors fields to bind to even
                            // when nothing was found.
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
                            // Marks every loaded formula Unchanged, so that the save handler's
                            // GetChanges sees only edits made after loading.
                            dt_Formulas.AcceptChanges();

                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0) {
                                number = "0";
                            } else {
                                // number is "0" when there are no formulas; otherwise it is the
                                // largest FM_NAME found by Compute. For columns added above, which
                                // are strings, MAX compares text, so "9" ranks above "10".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The new table is bound before MoveFirst, so the focus lands on the
                            // first row of the new data before ModifyData is called.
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
                // Returning here keeps the copy branch below from running for the same row.
                return;
            }

            // A copied new quote (Added, with qe_Copy_Index "1") loads the formulas of its source
            // quote, found by QE_OLD_ID. Because AcceptChanges follows, those rows count as
            // unchanged rows, not as additions.
            if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1") {
                try {
                    if (row != null) {
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        dict.Add("UPDATESTATUS", "1");
                        dict.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                        string strJson = JsonConvertHelper.DicToTableJson(dict, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsRetrun = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(dsRetrun)) {
                            dt_Formulas = dsRetrun.Tables[0];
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

                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0) {
                                number = "0";
                            } else {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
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
                return;
            }
        }

        /// <summary>
        /// Runs a duplicate-quote check after ValitDataBox passes. It sends the user's owner site
        /// and strFeeType to qryRepeatQprice: qry_Type "1" on tab 0, or qry_Type "2" plus the
        /// current time as QE_ENDDATE on the other tab. The result replaces the tab's table and
        /// grid source.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e) {
            if (!ValitDataBox()) {
                return;
            }
            try {
                StringBuilder strBld = new StringBuilder();

                if (tabInfo.SelectedTabPageIndex == 0) {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("UPDATESTATUS", "1");
                    dict.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dict.Add("QE_FEETYPE", strFeeType);
                    dict.Add("qry_Type", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dict, "T_FINANCE_QPRICE_QRY");
                    DataSet dsRetrun = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(dsRetrun) && Utility.GetRowCount(dsRetrun.Tables[0]) > 0) {
                        dt_usingResult = dsRetrun.Tables[0];
                        // A row flagged HINT_INDEX '1' holds the details of the duplicate. Only
                        // the first such row is shown in the message, and it is then removed from
                        // the table so it does not appear among the listed quotes.
                        DataRow[] drs = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (drs.Length > 0) {
                            strBld.Append("详细：报价数据重复.\n");
                            strBld.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            strBld.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            strBld.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            strBld.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            strBld.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            strBld.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            strBld.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strBld.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(drs[0]);
                        }
                        // Adds the client-side columns that LoadDetail and the copy logic write.
                        // Only HINT_INDEX is checked first. Columns.Add throws on a name that
                        // already exists, and the outer catch turns that into an error message.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        if (!dt_usingResult.Columns.Contains("HINT_INDEX")) dt_usingResult.Columns.Add("HINT_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Marks all fetched rows Unchanged, so that the GetChanges guards in the
                        // formula handlers see nothing pending.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                    } else if (!Utility.IsTranOK(dsRetrun)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                } else {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("UPDATESTATUS", "1");
                    dict.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dict.Add("QE_FEETYPE", strFeeType);
                    // The overdue check also sends the current time, formatted yyyy-MM-dd
                    // HH:mm:ss.
                    dict.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dict.Add("qry_Type", "2");
                    string strJson = JsonConvertHelper.DicToTableJson(dict, "T_FINANCE_QPRICE_QRY");
                    DataSet dsRetrun = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(dsRetrun) && Utility.GetRowCount(dsRetrun.Tables[0]) > 0) {
                        dt_overResult = dsRetrun.Tables[0];
                        DataRow[] drs = dt_overResult.Select("HINT_INDEX = '1'");
                        if (drs.Length > 0) {
                            strBld.Append("详细：报价数据重复.\n");
                            strBld.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            strBld.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            strBld.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            strBld.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            strBld.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            strBld.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            strBld.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strBld.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(drs[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        if (!dt_overResult.Columns.Contains("HINT_INDEX")) dt_overResult.Columns.Add("HINT_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    } else if (!Utility.IsTranOK(dsRetrun)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 运算符
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e) {
            SimpleButton sb = sender as SimpleButton;
            // Maps the caret from the raw text onto the trimmed text by subtracting the count of
            // leading blanks, then clamps it to 0 through the trimmed length. Example: Text "
            // a+b" with SelectionStart 3 gives 3 - 2 = 1, so the caret sits after "a".
            int cursorIndex = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int textLength = txt_FM_EXPRESSION.Text.Trim().Length;
            // Rebuilds the whole text from the trimmed string, so leading and trailing blanks are
            // dropped. The inserted text is the clicked button's caption, so each SimpleButton
            // wired to this handler inserts its own label. In the example, "<" yields "a" + "<" +
            // "+b" = "a<+b".
            txt_FM_EXPRESSION.Text =
            txt_FM_EXPRESSION.Text.Trim().Substring(0, cursorIndex) +
            sb.Text +
            txt_FM_EXPRESSION.Text.Trim().Substring(cursorIndex, textLength - cursorIndex);
            txt_FM_EXPRESSION.Focus();
            // The caret moves one character past the insertion point, which is just after the
            // caption when the caption is one character long.
            txt_FM_EXPRESSION.SelectionStart = cursorIndex + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 加
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e) {
            SimpleButton sb = sender as SimpleButton;
            // Same caret mapping as the operator handler, but applied to txt_FM_TEXT. Example: "x
            // " with SelectionStart 1 gives index 1, and "+" yields "x+".
            int cursorIndex = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int textLength = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text =
            txt_FM_TEXT.Text.Trim().Substring(0, cursorIndex) +
            sb.Text +
            txt_FM_TEXT.Text.Trim().Substring(cursorIndex, textLength - cursorIndex);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = cursorIndex + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 公式 - 添加
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e) {
            // Tab 1 does nothing. Formulas are only added on tab 0.
            if (tabInfo.SelectedTabPageIndex == 1) {

            } else {
                if (Utility.GetRowCount(dt_usingResult) <= 0) {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Formulas belong to saved quotes, so any pending change in the quote table blocks
                // the add.
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // If the focused formula is a new, unsaved row, it must pass ValidData and be
                // stored through SaveFormulas before another row is added. A validation failure
                // cancels the add.
                if (dt_Formulas.Rows.Count > 0) {
                    DataRow dr = gv_Formulas.GetFocusedDataRow();
                    if (dr != null) {
                        bool blag = true;
                        if (dr.RowState == DataRowState.Added) {
                            blag = ValidData();
                            if (!blag) {
                                return;
                            }
                            SaveFormulas();
                        }
                    }
                }
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 公式 - 保存
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e) {
            if (tabInfo.SelectedTabPageIndex == 1) {

            } else {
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
                // Pushes the value still in the grid's active editor into dt_Formulas. Without it,
                // GetChanges below would miss an edit that is in progress.
                this.gv_Formulas.UpdateCurrentRow();
                if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0) {
                    return;
                } else {
                    bool flag = ValidDateSave();
                    if (!flag) {
                        return;
                    }
                    try {
                        SaveFormulas();

                        // Clone copies only the schema. The changed rows are then split by
                        // RowState into added, updated and deleted tables.
                        DataTable dt_Add = dt_Formulas.Clone();
                        DataTable dt_Uxt = dt_Formulas.Clone();
                        DataTable dt_Del = dt_Formulas.Clone();

                        DataTable dt = dt_Formulas.GetChanges();
                        if (Utility.GetRowCount(dt) > 0) {
                            foreach (DataRow dr in dt.Rows) {
                                if (dr.RowState == DataRowState.Added) {
                                    dt_Add.ImportRow(dr);
                                }
                                if (dr.RowState == DataRowState.Modified) {
                                    dt_Uxt.ImportRow(dr);
                                }

                                if (dr.RowState == DataRowState.Deleted) {
                                    // dr belongs to the GetChanges copy, so RejectChanges restores
                                    // that copy's original values and leaves dt_Formulas
                                    // untouched. The restored row can then be imported with
                                    // readable fields into the delete set.
                                    dr.RejectChanges();
                                    dt_Del.ImportRow(dr);
                                }
                            }
                        }

                        // The three table names label the added, updated and deleted sets, and all
                        // three go to saveFormulas in one JSON request.
                        dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                        dt_Uxt.TableName = "T_FINANCE_FORMULAS_UPT";
                        dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";

                        DataSet ds = new DataSet();
                        ds.Tables.Add(dt_Add);
                        ds.Tables.Add(dt_Uxt);
                        ds.Tables.Add(dt_Del);
                        string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);

                        DataSet dsRetrun = HttpHelper.TransData(ServerName.BASE, MethodName.saveFormulas, strJson);

                        if (Utility.IsTranOK(dsRetrun)) {
                            XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // On success flagFormulas returns to 0 and BindFormulas(0) rebinds the
                            // formulas. On failure the local changes stay pending.
                            this.flagFormulas = 0;
                            BindFormulas(0);
                        } else {
                            XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    } catch (Exception ex) {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 公式 - 取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e) {
            // Drops pending formula edits through CancelData, then repeats the MoveFirst and
            // ModifyData order used after loading.
            this.flagFormulas = 0;
            curDataSource3.CancelData();
            this.gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 公式 - 删除
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e) {
            // Unlike add and save, this guard runs on either tab.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null) { return; }
            // Calling Delete on an Added row removes it from the table outright, so nothing is
            // sent to the server for it. Stored rows go through curDataSource3.DeleteData, and
            // only when the grid has a selected row.
            if (dr.RowState == DataRowState.Added) {
                dr.Delete();
                this.gv_Formulas.MoveLast();
            } else {
                try {
                    if (this.gv_Formulas.SelectedRowsCount > 0) {
                        this.curDataSource3.DeleteData();
                    } else {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Works only on tab 0 and only when quotes exist.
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

            // When there are no formulas and the expression box is blank, a key press starts a new
            // formula row through AddFormulasNewRow.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text)) {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 打印网点条码
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e) {
            // Turns the text in me_SiteText into a table with OfferHelper.TurnDataTable. It then
            // previews XrReportCenterBigGoods, which receives the user's owner site and employee
            // name, bound to that table.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text)) {
                string printSiteStr = me_SiteText.Text;

                string[] param = new string[2] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rep = new XrReportCenterBigGoods(param);
                DataTable dt = OfferHelper.TurnDataTable(printSiteStr);
                rep.DataSource = dt;
                rep.DataMember = dt.TableName;
                rep.DataAdapter = dt;
                rep.ShowPreview();
            } else {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定寄件区域下拉框
        /// </summary>
        private void BindSendArea() {
            // Clears the lookup's source and columns before rebinding, so columns from an earlier
            // binding are not kept. When no rows come back, the dropdown is emptied but dt_Send
            // keeps its previous table.
            DataTable dta = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dta) > 0) {
                this.dt_Send = dta;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(this.dt_Send, "QSR_ID", "QSR_RELATIONNAME", this.txt_SendArea);
            } else {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            this.dt_Send.AcceptChanges();
            return;
        }

        /// <summary>
        /// 绑定Grid表格数据
        /// </summary>
        private void BindGridData() {
            // Only the grid of the selected tab is loaded. Its data source is given groupControl1
            // as the edit panel, and the other source is detached, so the shared panel follows the
            // visible grid.
            if (tabInfo.SelectedTabPageIndex == 0) {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            } else {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // Makes the controls in groupControl2 editable again after the rebind.
            Utility.SetReadOnly(groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0) {
                if (gv_UsingQprice.DataRowCount > 0) {
                    // txt_SendArea.Tag names the grid column whose value becomes the dropdown's
                    // value.
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null) {
                        LoadDetail(dr);
                    }
                }
                gv_UsingQprice.MoveFirst();
            } else {
                if (gv_OverDueQprice.DataRowCount > 0) {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null) {
                        LoadDetail(dr);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// FocusedRowChanged 触发获取对应公式
        /// </summary>
        /// <param name="row">当前的报价实体</param>
        private void LoadDetail(DataRow row) {
            // Fills the dispatch-site text the same way as LoadDetail(DataRow, int), including the
            // AcceptChanges rule for rows that were unchanged.
            DataRow[] drArry = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drArry != null && drArry.Length > 0) {
                if (drArry[0].RowState != DataRowState.Added) {
                    string str = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(str)) {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = str;
                        row["ISLOAD"] = "1";
                        if (isUnchanged) {
                            row.AcceptChanges();
                        }
                    }
                } else {
                    row["QDR_RELATIONSITE"] = drArry[0]["DISPSITENAME"].ToString();
                }
            }

            // Stored quotes rebind their formulas with BindFormulas(0), and copied new quotes with
            // BindFormulas(1). Other Added rows leave the formulas as they were.
            if (row.RowState != DataRowState.Added) {
                BindFormulas(0);
                return;
            }

            if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1") {
                BindFormulas(1);
                return;
            }
        }
        #endregion

        #region GetDispSite

        /// <summary>
        /// Fetches the site names of a dispatch area from qryT_FINANCE_DISAREA and joins them with
        /// ';' before and after each name. For example, sites A and B give ";A;B;". The result is
        /// cached in dt_Disp's DISPSITENAME and returned. A blank id, a failed call, an empty
        /// result or an exception returns null, and callers then leave the quote row as it was.
        /// </summary>
        public string GetDispSite(string strID) {
            string str = strID;
            if (!string.IsNullOrWhiteSpace(str)) {
                // The callers here call this only after finding a dt_Disp row with this id, and
                // the writes to drArry[0] below rely on that match.
                DataRow[] drArry = dt_Disp.Select("QDR_ID='" + str + "'");
                try {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("QDA_QDRID", str);
                    dict.Add("UPDATESTATUS", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dict, "T_FINANCE_DISAREA_QRY");
                    DataSet dsRetrun = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(dsRetrun) && Utility.GetRowCount(dsRetrun) > 0) {
                        string strNameArry = string.Empty;
                        DataTable dtReturn = dsRetrun.Tables[0];
                        foreach (DataRow dr in dtReturn.Rows) {
                            strNameArry = strNameArry + ";" + dr["QDA_SITE"].ToString();
                        }
                        drArry[0]["DISPSITENAME"] = strNameArry + ";";
                        // AcceptChanges keeps this cache write from counting as a pending change
                        // in dt_Disp.
                        drArry[0].AcceptChanges();
                        return drArry[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                } catch (Exception) {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }

            }
            return null;
        }
        #endregion
    }
}
