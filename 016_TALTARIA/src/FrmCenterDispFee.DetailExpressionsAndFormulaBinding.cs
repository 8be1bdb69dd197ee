/*
 * Handles the fee quotation form's duplicate-quote check, its formula editor, the printout of site
 * text, and loading of the selected quotation's detail. Quotations are split across two grids: a
 * current set on tab 0 (dt_usingResult) and an expired set on tab 1 (dt_overResult). Most handlers
 * read tabInfo.SelectedTabPageIndex first, and formula editing works only on tab 0. Formula rows
 * live in dt_Formulas, which BindFormulas replaces from the server whenever LoadDetail loads a
 * quotation or a save succeeds. Server calls share one pattern: a dictionary of conditions becomes
 * table JSON, goes through HttpHelper.TransData, and the reply is checked with Utility.IsTranOK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmCenterDispFee : BaseFrm
    {

        #region 新

        /// <summary>
        /// 查询重复报价
        /// 查询当前报价是否有重复的报价（以主要条件为区分）、重复报价在左侧显示时有特殊显示，在报价界面弹出提示框提醒
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Validation runs first, so an incomplete header form blocks the query; ValitDataBox
            // has already shown the message and focused the field.
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                StringBuilder sb = new StringBuilder();
                //当前有效报价，过期报价为enddate进行区分
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    #region 有效报价查询重复报价

                    // Both tabs send UPDATESTATUS 1, the user's site and the fee type; qry_Type 1
                    // here selects the current-quote check, while the other branch sends 2 plus a
                    // QE_ENDDATE of now.
                    Dictionary<string, string> dicCon = new Dictionary<string, string>();
                    dicCon.Add("UPDATESTATUS", "1");
                    dicCon.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicCon.Add("QE_FEETYPE", strFeeType);
                    dicCon.Add("qry_Type", "1");

                    string conditon = JsonConvertHelper.DicToTableJson(dicCon, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SRVCENTER, MethodName.qryRepeatQprice, conditon);
                    // Three outcomes: returned rows replace the grid data, a failed transfer
                    // reports a server error, and a successful transfer with zero rows reports
                    // that no duplicate exists.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0 )
                    {
                        dt_usingResult = ds.Tables[0];
                        // The row flagged HINT_INDEX '1' is only reported in the message box and
                        // then dropped with Rows.Remove, so it never reaches the grid; only the
                        // first flagged row is used.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + rows[0]["QE_NAME"].ToString()+"\n");
                            sb.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString()+ "\n");
                            sb.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rows[0]);
                        }

                        // LoadDetail later writes QDR_RELATIONSITE and ISLOAD into these rows, so
                        // the result table needs the columns before it is bound.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // AcceptChanges leaves every row Unchanged, so the formula handlers'
                        // GetChanges checks do not mistake freshly loaded data for unsaved edits.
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

                    #endregion 有效报价查询重复报价
                }
                else
                {
                    #region 过期报价查询重复报价

                    Dictionary<string, string> dicCon = new Dictionary<string, string>();
                    dicCon.Add("UPDATESTATUS", "1");
                    dicCon.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicCon.Add("QE_FEETYPE", strFeeType);
                    // The current time is sent as the end-date condition; otherwise the expired
                    // branch mirrors the current branch but fills dt_overResult and
                    // gc_OverDueQprice.
                    dicCon.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicCon.Add("qry_Type", "2");

                    string conditon = JsonConvertHelper.DicToTableJson(dicCon, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SRVCENTER, MethodName.qryRepeatQprice, conditon);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0 )
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            dt_overResult.Rows.Remove(rows[0]);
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

                    #endregion 过期报价报价查询重复报价
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during the query or while building the message is shown to
                // the user instead of escaping the click handler.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 表达式_click
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // The clicked button's caption is spliced in at the caret: with text 'a>b', caret 1
            // and caption '<', the result is 'a<>b' and the caret lands at 2.
            int i = this.txt_FM_EXPRESSION.SelectionStart;
            int j = this.txt_FM_EXPRESSION.Text.Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Substring(0, i) + btn.Text + this.txt_FM_EXPRESSION.Text.Substring(i, j - i);
            this.txt_FM_EXPRESSION.Focus();
            // The caret advances by exactly one character, which matches single-character
            // captions.
            this.txt_FM_EXPRESSION.SelectionStart = i + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 表达式_click
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btnPlus = sender as SimpleButton;
            // Same splice as the expression box, but into txt_FM_TEXT, so buttons wired here edit
            // the formula text instead.
            int i = this.txt_FM_TEXT.SelectionStart;
            int j = this.txt_FM_TEXT.Text.Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Substring(0, i) + btnPlus.Text + this.txt_FM_TEXT.Text.Substring(i, j - i);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = i + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 新增opf_click
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are edited only against current quotations; on the expired tab the click
            // does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Formula work also needs at least one current quotation loaded.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Pending edits in the quotation grid block formula work, because BindFormulas looks
            // formulas up by the focused quotation's stored QE_ID.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            else 
            {
                if (dt_Formulas.Rows.Count > 0)
                {
                    //假如有新增还没保存
                    DataRow row = gv_Formulas.GetFocusedDataRow();
                    // A focused new formula row that is still unsaved must pass ValidData and goes
                    // to SaveFormulas before another row is added; if validation fails, nothing is
                    // added.
                    if (row != null)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            //验证
                            if (!ValidData())
                            {
                                return;
                            }
                            SaveFormulas();
                        }
                    }
                }
                // Reached both when no pending row exists and after the pending row has passed
                // validation.
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 保存_opf_click
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            // An empty formula table means there is nothing to send, so the click is ignored
            // without a message.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }

            // UpdateCurrentRow pushes the grid's in-progress cell edit into dt_Formulas; without
            // it the last typed value would be missing from GetChanges.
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
                // Rows changed since the last load are split by state into three clones that share
                // dt_Formulas' schema, and the server tells the sets apart by table name.
                DataTable dtUpdate = dt_Formulas.Clone();
                DataTable dtEdit = dt_Formulas.Clone();
                DataTable dtDel = dt_Formulas.Clone();
                DataTable changeTable = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(changeTable) > 0)
                {
                    foreach (DataRow row in changeTable.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtUpdate.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtEdit.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // GetChanges returns a copy, so rejecting here restores only the
                            // copied row. A Deleted row's current values cannot be read; restoring
                            // them lets ImportRow carry its field values into the delete table,
                            // while dt_Formulas itself keeps the deletion.
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }

                dtUpdate.TableName = "T_FINANCE_FORMULAS_ADD";
                dtEdit.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dtUpdate);
                ds.Tables.Add(dtEdit);
                ds.Tables.Add(dtDel);

                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);

                DataSet dsResult = HttpHelper.TransData(ServerName.SRVCENTER, MethodName.saveFormulas, strJson);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save the table is reloaded by QE_ID, which replaces
                    // dt_Formulas and discards every pending row state. On failure the changes
                    // stay pending, so the user can retry.
                    flagFormulas = 0;
                    BindFormulas(flagFormulas);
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
        /// 撤销_opf_click
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Undo resets flagFormulas to 0, as a successful save does. It then hands rollback to
            // curDataSource3 and refocuses the first row before calling ModifyData.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除Formulas
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deletion is refused while quotation edits are unsaved, as in the add and save
            // handlers.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }

            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }

            // A row that was only added locally is removed outright, since DataRow.Delete on an
            // Added row detaches it and leaves nothing to send; other rows go through
            // curDataSource3.DeleteData.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
                return;
            }

            try
            {
                // Deleting a stored row requires at least one selected grid row; otherwise the
                // user is asked to pick one.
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

        /// <summary>
        /// 左右关系在表达式的keydown事件 如果为第一次录入，点击表达式文本则自动生成一个新表达式
        /// 当没有表达式时（第一次录入），自动生成一个新表达式
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Auto-creation works only on the current-quotation tab with quotations loaded; on the
            // expired tab the handler returns without a message.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！",
                        ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }

            // When the quotation has no formulas yet, the first keystroke into an empty expression
            // box creates the formula row.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                //生成一个新表达式
                AddFormulasNewRow();
            }
        }

        #endregion 新

        /// <summary>
        /// Prints the site text. OfferHelper.TurnDataTable converts the text into a table, which
        /// feeds a report built with the user's own site and employee name; the report is then
        /// shown as a preview. Blank text shows a nothing-to-print message instead.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strSiteStr = me_SiteText.Text;

                string[] parament = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rpt = new XrReportCenterBigGoods(parament);
                DataTable dt = OfferHelper.TurnDataTable(strSiteStr);
                rpt.DataSource = dt;
                // DataMember is set to the table's own name so the report binds to that table.
                rpt.DataMember = dt.TableName;
                rpt.DataAdapter = dt;
                rpt.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region
        /// <summary>
        /// 绑定寄件区域数据源
        /// </summary>
        private void BindSendArea()
        {
            // The editor is rebound with QSR_ID as value and QSR_RELATIONNAME as display text;
            // clearing DataSource and Columns first keeps columns from an earlier binding from
            // remaining.
            DataTable dt_temp = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt_temp) > 0)
            {
                dt_Send = dt_temp;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // With no rows the editor is emptied, but dt_Send keeps the previous table.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }

            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定当前报价数据
        /// </summary>
        private void BindGridData()
        {
            // Only one of curDataSource1 and curDataSource2 is tied to groupControl1 at a time,
            // matching the active tab, so the detail panel follows only that tab's grid.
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
            // The controls in groupControl2 are made editable again after every reload.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // The send-area editor takes the focused row's value from the column named by
                    // its Tag. That row's detail loads before the grid moves to its first row.
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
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
        /// Fills in the relation-site text for a quotation row and loads its formulas. The dt_Disp
        /// row matched through QDA_QDRID decides where the site text comes from: a stored row
        /// triggers a server query via GetDispSite, while a locally added row supplies its cached
        /// DISPSITENAME. Stored quotations load formulas by QE_ID, and added rows whose
        /// qe_Copy_Index is '1' load by QE_OLD_ID.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] drAll = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drAll != null && drAll.Length > 0)
            {
                if (drAll[0].RowState != DataRowState.Added)
                {
                    string strName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strName))
                    {
                        // A row that was Unchanged is accepted again after the two writes, so
                        // display-only values do not count as edits in later GetChanges checks;
                        // rows already edited keep their pending state.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strName;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else 
                {
                    // No AcceptChanges follows here, so a row that was Unchanged is left Modified
                    // by this write.
                    row["QDR_RELATIONSITE"] = drAll[0]["DISPSITENAME"].ToString();
                }
            }

            if (row.RowState != DataRowState.Added)
            {
                //右侧控制表达式
                BindFormulas(0);
            }
            else 
            {
                // An added row without copy marker '1' keeps whatever formulas dt_Formulas already
                // holds.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    //右侧控制表达式
                    BindFormulas(1);
                }
            }
        }

        /// <summary>
        /// Builds the site list for one dispatch record from the server and caches it in the
        /// matching dt_Disp row. Each returned QDA_SITE gets a leading semicolon and one more
        /// closes the list, so sites A and B give ';A;B;'. Null comes back for a blank id, an empty
        /// or failed result, or any exception; an exception also shows a server-failure message.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string strName = strID;
            if (!string.IsNullOrWhiteSpace(strName))
            {
                #region 派件对应网点
                DataRow[] drAll = dt_Disp.Select("QDR_ID='" + strName + "'");
                try
                {
                    Dictionary<string, string> dicCon = new Dictionary<string, string>();
                    dicCon.Add("QDA_QDRID", strName);
                    dicCon.Add("UPDATESTATUS", "1");
                    string conditon = JsonConvertHelper.DicToTableJson(dicCon, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SRVCENTER, MethodName.qryT_FINANCE_DISAREA, conditon);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strDispSite = string.Empty;
                        DataTable dt_Result = ds.Tables[0];
                        foreach (DataRow row1 in dt_Result.Rows)
                        {
                            strDispSite += ";" + row1["QDA_SITE"].ToString();
                        }
                        // The cached value is accepted on the row so it does not count as a
                        // pending change in dt_Disp.
                        drAll[0]["DISPSITENAME"] = strDispSite + ";";
                        drAll[0].AcceptChanges();
                        return drAll[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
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
        /// 保存数据验证
        /// </summary>
        public bool ValitDataBox()
        {
            #region
            // Checks run in a fixed order and stop at the first failure, which shows its message,
            // focuses that control and returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cmb_SOONTYPE.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！",
                   ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_SOONTYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cmb_Class.Text))
            {
                XtraMessageBox.Show("班次不能为空！",
                   ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_Class.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both dates are parsed with the current culture; equal start and end pass, and only a
            // start after the end fails.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 绑定报价表达式（i =0 查询某一单条，根据报价ID进行绑定;i=1 查询所有的，但是报价表达式只有一个，根据旧ID进行绑定 ）
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                // The target is the focused row of the active tab's grid; with no focused row
                // nothing is queried and dt_Formulas stays as it was.
                DataRow row = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    row = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (row != null)
                {
                    Dictionary<string, string> dicCon = new Dictionary<string, string>();
                    dicCon.Add("UPDATESTATUS", "1");
                    // Mode 0 reads the formulas stored under the row's own QE_ID; any other value
                    // reads those under QE_OLD_ID, which LoadDetail uses for copied rows.
                    if (i == 0)
                    {
                        dicCon.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    else
                    {
                        dicCon.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                    }

                    string conditon = JsonConvertHelper.DicToTableJson(dicCon, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SRVCENTER, MethodName.qryT_FINANCE_FORMULAS, conditon);
                    if (Utility.IsTranOK(ds))
                    {
                        // The old table's pending changes are accepted just before the server
                        // result replaces it, so anything unsaved is discarded.
                        dt_Formulas.AcceptChanges();
                        dt_Formulas = ds.Tables[0];
                        // When the server returns a table without columns, the ten formula columns
                        // are added as strings so the bound grid and editors still find their
                        // fields.
                        if (dt_Formulas.Columns.Count <= 0)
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
                            dt_Formulas.Columns.Add("FM_TYPE"); ;
                        }
                        // number holds the highest FM_NAME found by DataTable.Compute, or '0' when
                        // there are no formula rows.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // After rebinding, the first row gets focus and ModifyData is called on
                        // curDataSource3.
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

        /// <summary>
        /// 获取qeName
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field, so the suffix keeps counting across calls and recursion;
            // recursion stops at the first candidate name not already in the active tab's table.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so the name forms a valid string literal in the
                // DataTable filter.
                DataRow[] row1 = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (row1 != null && row1.Length > 0)
                {
                    // Example with i 5, indexCpoy 0 and an existing 'Quote': the counter becomes 1
                    // and the candidate is 'Quote副本1'. If that name also exists, the recursion
                    // yields 'Quote副本2', because taking the first i characters strips the old
                    // suffix. i must not exceed the name's length, or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] row1 = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (row1 != null && row1.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // When the first name is already free, strqeName is returned as it stood before the
            // call.
            return strqeName;
        }

        /// <summary>
        /// 获取重泡最大值重量
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal endWeight = 0;
            // Deleted rows are skipped because reading their current fields throws; blank or
            // unparseable FM_ENDWEIGHT values are ignored.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal fm_EndWeight = 0;
                    if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out fm_EndWeight))
                    {
                        if (fm_EndWeight > endWeight)
                        {
                            endWeight = fm_EndWeight;
                        }
                    }
                }
            }
            // The maximum starts at 0, so weights 1.5, blank and 3 give 3, while an empty table or
            // only negative weights give 0.
            return endWeight;
        }
        #endregion
    }
}
