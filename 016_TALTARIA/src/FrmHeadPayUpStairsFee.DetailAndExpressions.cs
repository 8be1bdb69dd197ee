/*
 * Maintains price quotes and the formula expressions attached to them, on a two-tab form where tab
 * 0 holds quotes in use and tab 1 holds overdue quotes. BindGridData loads the active tab's quotes
 * into dt_usingResult or dt_overResult and passes the focused row to LoadDetail. LoadDetail fills
 * the row's dispatch-site text through GetDispSite, which also writes me_SiteText, and then loads
 * the quote's formulas into dt_Formulas behind gv_Formulas and curDataSource3. The formula buttons
 * and the expression key handler work only on tab 0, and several of them refuse to act while
 * dt_usingResult has unsaved changes, so quote edits must be saved before formulas. sb_Check_Click
 * replaces the active tab's table with the server's duplicate-quote result.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    public partial class FrmHeadPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// Two-argument variant of LoadDetail that queries the formula service itself instead of
        /// calling BindFormulas. It first copies dispatch-site text into the row, then loads
        /// formulas by QE_ID for a saved quote, or by QE_OLD_ID for a new quote whose qe_Copy_Index
        /// is "1". For any other new quote, dt_Formulas and the formula grid are left as they were.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Select returns an empty array when no dispatch area matches, so in that case the
            // site step is skipped and only the formula loading runs.
            DataRow[] dr = this.dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if ((dr != null) && (dr.Length > 0))
            {
                // A row in the Added state exists only in the local table, so its site names come
                // from its own DISPSITENAME column and are not queried from the server.
                if (dr[0].RowState != DataRowState.Added)
                {
                    string strSQL = this.GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strSQL))
                    {
                        // Writing fields turns an Unchanged row into Modified. Calling
                        // AcceptChanges afterwards puts it back to Unchanged, so these display
                        // fields do not appear in GetChanges(), which the formula buttons treat as
                        // unsaved quote data.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSQL;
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
            // A saved quote (not Added) has its formulas queried by its own QE_ID.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        // The query parameters are sent as a one-row table named
                        // T_FINANCE_FORMULAS_QRY, filtering on the quote id through FM_QEID.
                        Dictionary<string, string> dic = new Dictionary<string, string>()
                        {
                            {"UPDATESTATUS","1"},
                            {"FM_QEID",row["QE_ID"].ToString()}
                        };
                        string content = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.sbitDev, MethodName.qryT_FINANCE_FORMULAS, content);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // If the returned table has no columns, the formula schema is added by
                            // hand, so that the grid binding and the MAX(FM_NAME) computation
                            // below have the columns they need.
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
                            // Marks every loaded row Unchanged, so that only later user edits
                            // appear in dt_Formulas.GetChanges() when saving.
                            dt_Formulas.AcceptChanges();
                            // number becomes "0" when there are no formulas, otherwise the largest
                            // FM_NAME. On a string column the maximum follows string order, so for
                            // names "9" and "10" the result is "9".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Rebinds the formula data source to the new table and focuses its
                            // first row before ModifyData runs.
                            this.curDataSource3.DataSource = this.dt_Formulas;
                            this.gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // Reached when the transfer is not reported OK. The box says the
                            // server could not be reached.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>()
                        {
                            {"UPDATESTATUS","1"},
                            {"FM_QEID",row["QE_OLD_ID"].ToString()}
                        };
                        string content = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.sbitDev, MethodName.qryT_FINANCE_FORMULAS, content);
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
                            this.curDataSource3.DataSource = this.dt_Formulas;
                            this.gv_Formulas.MoveFirst();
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
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// After ValitDataBox passes, asks the server for duplicate quotes of the current user's
        /// site and fee type. Tab 0 sends qry_Type "1". Tab 1 sends qry_Type "2" together with the
        /// current time as QE_ENDDATE. A non-empty result replaces that tab's table and is bound to
        /// its grid. Otherwise the user is told either that the server failed or that no duplicate
        /// quotes exist.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder strMsg = new StringBuilder();
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>()
                    {
                        {"UPDATESTATUS","1"},
                        {"QE_USERSITENAME",BaseInfoCommon.CurrentUser.OWNER_SITE},
                        {"QE_FEETYPE",this.strFeeType},
                        {"qry_Type", "1"}
                    };
                    string content = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.sbitDev, MethodName.qryRepeatQprice, content);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        this.dt_usingResult = ds.Tables[0];
                        // Only the first row flagged HINT_INDEX '1' is described in the message
                        // and then removed. For example, 3 returned rows with one flagged row
                        // leave 2 rows in the grid, and any further flagged rows stay.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0) {
                            strMsg.Append("详细：报价数据重复.\n");
                            strMsg.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            strMsg.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            strMsg.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            strMsg.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            strMsg.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            strMsg.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            strMsg.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strMsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(dr[0]);
                        }
                        // These columns must not already exist in the returned table, because
                        // Columns.Add throws on a duplicate name. The catch below turns that
                        // exception into a message box.
                        this.dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        this.dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        this.dt_usingResult.Columns.Add("ISLOAD");
                        // Marks the whole result Unchanged, so the GetChanges() checks in the
                        // formula handlers do not treat the freshly loaded duplicates as unsaved
                        // data.
                        this.dt_usingResult.AcceptChanges();
                        this.gc_UsingQprice.DataSource = this.dt_usingResult;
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
                    // Same flow for the overdue tab, with the end date formatted as "yyyy-MM-dd
                    // HH:mm:ss".
                    Dictionary<string, string> dic = new Dictionary<string, string>()
                    {
                        {"UPDATESTATUS","1"},
                        {"QE_USERSITENAME",BaseInfoCommon.CurrentUser.OWNER_SITE},
                        {"QE_FEETYPE",this.strFeeType},
                        {"QE_ENDDATE",System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")},
                        {"qry_Type", "2"}
                    };
                    string content = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.sbitDev, MethodName.qryRepeatQprice, content);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        this.dt_overResult = ds.Tables[0];
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            strMsg.Append("详细：报价数据重复.\n");
                            strMsg.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            strMsg.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            strMsg.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            strMsg.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            strMsg.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            strMsg.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            strMsg.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strMsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(dr[0]);
                        }
                        this.dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        this.dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        this.dt_overResult.Columns.Add("ISLOAD");
                        this.dt_overResult.AcceptChanges();
                        this.gc_OverDueQprice.DataSource = this.dt_overResult;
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
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret, measured
        /// inside the trimmed text. The caret position minus the count of leading spaces is clamped
        /// to the range 0 to the trimmed length. For "  a+b" with the caret at 4, there are 2
        /// leading spaces, so index is 2 and "&lt;" gives "a+&lt;b" with the caret at 3. Any
        /// surrounding whitespace is dropped from the field.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton subtract_btn = sender as SimpleButton;
            int index = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int leng = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + subtract_btn.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(index, leng - index);
            this.txt_FM_EXPRESSION.Focus();
            // Placing the caret at index + 1 puts it right after the inserted text only when the
            // caption is one character long.
            this.txt_FM_EXPRESSION.SelectionStart = index + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Same caret-based insertion as btn_LessThan_Click, but into txt_FM_TEXT, using the text
        /// of whichever button raised the event. A caret inside trailing spaces is clamped to the
        /// end, so for "ab  " with the caret at 4 the text is appended after "ab".
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton Add_btn = sender as SimpleButton;
            int index = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int leng = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, index) + Add_btn.Text + this.txt_FM_TEXT.Text.Trim().Substring(index, leng - index);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = index + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Works only on tab 0, only once quotes are loaded, and only when they have no unsaved
        /// changes. If the focused formula row is still new, it must pass ValidData and is saved
        /// through SaveFormulas before another row is added. If validation fails, no row is added.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex == 1)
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
            if (this.dt_Formulas.Rows.Count > 0)
            {
                DataRow row = this.gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (!this.ValidData())
                            return;
                        SaveFormulas();
                    }
                }
            }
            this.AddFormulasNewRow();
        }

        /// <summary>
        /// Sends the formula changes to the server. The checks run in order: the tab, formulas
        /// present, quotes present, quotes saved, pending changes, then ValidDateSave. Any failed
        /// check returns without a request.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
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
            // Commits the grid's in-progress cell edit into dt_Formulas. Without it, GetChanges
            // below would miss the value typed last.
            this.gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(this.dt_Formulas.GetChanges()) <= 0)
                return;
            if (!this.ValidDateSave())
            {
                return;
            }
            try
            {
                SaveFormulas();
                // Clone copies only the schema. ImportRow keeps each row's state and values, so
                // rows are sorted by their RowState into separate insert, update and delete
                // tables.
                DataTable tbInsert = this.dt_Formulas.Clone();
                DataTable tbUpdate = this.dt_Formulas.Clone();
                DataTable tbDelete = this.dt_Formulas.Clone();
                DataTable tbChanges = this.dt_Formulas.GetChanges();
                // 添加需要保存的数据行
                if (Utility.GetRowCount(tbChanges) > 0)
                {
                    foreach (DataRow dr in tbChanges.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            tbInsert.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            tbUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. RejectChanges on this
                            // copy from GetChanges restores them, leaves dt_Formulas itself
                            // untouched, and lets the row be imported into the delete table.
                            dr.RejectChanges();
                            tbDelete.ImportRow(dr);
                        }
                    }
                }
                // The server tells the three sets apart by these table names, which are carried
                // into the single JSON payload.
                tbInsert.TableName = "T_FINANCE_FORMULAS_ADD";
                tbUpdate.TableName = "T_FINANCE_FORMULAS_UPT";
                tbDelete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dss = new DataSet();
                dss.Tables.Add(tbInsert);
                dss.Tables.Add(tbUpdate);
                dss.Tables.Add(tbDelete);
                string content = JsonConvertHelper.MassDataSetConvertJson(dss);
                DataSet ds = HttpHelper.TransData(ServerName.sbitDev, MethodName.saveFormulas, content);
                // On success, flagFormulas is reset to 0 and the formulas are reloaded with
                // BindFormulas(0). On failure the local changes stay pending.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Discards formula edits through curDataSource3, resets flagFormulas to 0 and refocuses
        /// the first formula row.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.flagFormulas = 0;
            this.curDataSource3.CancelData();
            this.gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// Refuses to delete while the quote grid has unsaved changes. A new formula row is deleted
        /// directly, and calling Delete on an Added row removes it from the table outright, so
        /// there is nothing to send. A saved row is handed to curDataSource3.DeleteData, but only
        /// when the grid has a selection.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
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
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                this.gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    if (this.gv_Formulas.SelectedRowsCount > 0)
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
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// On tab 0, once quotes are loaded, a key press in an empty expression box starts a new
        /// formula row when no formulas exist yet.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex != 0)
            {
                return;
            }
            if (Utility.GetRowCount(this.dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(this.dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                this.AddFormulasNewRow();
            }
        }

        /// <summary>
        /// Previews a report built from the site list shown in me_SiteText, passing the current
        /// user's owner site and employee name to the report. The report's data source, data member
        /// and adapter all point to the table converted from that text.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.me_SiteText.Text))
            {
                string strSiteCode = this.me_SiteText.Text;
                string[] station = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XtraReport rpt = new XrReportCenterBigGoods(station);
                DataTable dt = OfferHelper.TurnDataTable(strSiteCode);
                rpt.DataSource = dt;
                rpt.DataMember = dt.TableName;
                rpt.DataAdapter = dt;
                rpt.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads the send areas for strFeeType into the txt_SendArea lookup, keyed by QSR_ID and
        /// showing QSR_RELATIONNAME. When no areas come back, the lookup is emptied.
        /// </summary>
        private void BindSendArea()
        {
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                this.dt_Send = dt;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(this.dt_Send, "QSR_ID", "QSR_RELATIONNAME", this.txt_SendArea);
            }
            else
            {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            // In the empty branch dt_Send is not reassigned, so this accepts changes on the
            // earlier table, which must therefore be non-null.
            this.dt_Send.AcceptChanges();
        }

        /// <summary>
        /// Runs the tab-dependent reload in BindGridData.
        /// </summary>
        public override void Serach()
        {
            BindGridData();
        }

        /// <summary>
        /// The selected tab decides which quote table is reloaded and which data source is attached
        /// to groupControl1, and the other data source is detached. The focused quote then sets the
        /// send-area editor and goes to LoadDetail before the grid moves to its first row.
        /// </summary>
        private void BindGridData()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                this.dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                this.curDataSource1.CurPanelControl = groupControl1;
                this.curDataSource2.CurPanelControl = null;
                this.curDataSource1.DataSource = this.dt_usingResult;
                this.curDataSource1.SetLockRow(false);
            }
            else
            {
                this.dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = groupControl1;
                this.curDataSource2.DataSource = this.dt_overResult;
                this.curDataSource2.SetLockRow(false);
            }
            Utility.SetReadOnly(this.groupControl2.Controls, false);
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    // The editor's Tag holds the name of the grid column whose value it shows.
                    this.txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = this.gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = this.gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 加载报价表达式
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Same dispatch-site step as the two-argument overload, except that ISLOAD is stored
            // as the number 1. Formula loading is delegated to BindFormulas: flag 0 for a saved
            // quote and flag 1 for a new copied quote (qe_Copy_Index "1").
            DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dr != null && dr.Length > 0)
            {
                if (dr[0].RowState != DataRowState.Added)
                {
                    string strSQL = this.GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strSQL))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSQL;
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
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);
            }
        }

        /// <summary>
        /// Queries the dispatch-area sites for one dispatch-area id and joins their QDA_SITE values
        /// with ";" on both ends. For sites A and B the result is ";A;B;". The text is written to
        /// me_SiteText, which sb_PrintSiteCode_Click prints, and is then returned. An empty id or
        /// an empty result clears the box and returns "".
        /// </summary>
        public string GetDispSite(string strID)
        {
            try
            {
                string strQDA_QDRID = strID;
                string TEXT = string.Empty;

                if (!string.IsNullOrWhiteSpace(strQDA_QDRID))
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>()
                    {
                        {"QDA_QDRID",strQDA_QDRID},
                        {"UPDATESTATUS","1"}
                    };
                    string content = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.sbitDev, MethodName.qryT_FINANCE_DISAREA, content);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string QDA_SITE = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow row in dt.Rows)
                        {
                            QDA_SITE = QDA_SITE + ";" + row["QDA_SITE"].ToString();
                        }
                        this.me_SiteText.Text = QDA_SITE + ";";
                    }
                    else
                    {
                        this.me_SiteText.Text = string.Empty;
                    }
                }
                else
                {
                    this.me_SiteText.Text = string.Empty;
                }
                // The return value is read back from me_SiteText, so the caller gets exactly what
                // the box now shows.
                TEXT = this.me_SiteText.Text;
                return TEXT;
            }
            catch (Exception)
            {
                // On any exception me_SiteText is left unchanged and "" is returned, which
                // LoadDetail treats as nothing to write.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
        }
    }
}
