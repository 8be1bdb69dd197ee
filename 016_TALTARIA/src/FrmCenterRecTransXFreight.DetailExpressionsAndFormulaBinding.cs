/*
 * Lets the user look for duplicate freight quotes and maintain the pricing formulas attached to a
 * quote, across two tabs: tab 0 holds quotes in use (dt_usingResult) and the other tab holds
 * expired quotes (dt_overResult). BindGridData loads the tab's quotes and calls LoadDetail for the
 * focused row. LoadDetail fills the dispatch sites through GetDispSite and reloads dt_Formulas
 * through BindFormulas. The formula buttons only act on tab 0. They require saved quote data
 * before adding, saving or deleting formulas, and saving sends added, modified and deleted rows to
 * the server as three tables. It also prints a site-code label and offers helpers for copy names
 * and the highest end weight.
 */
#region using 引用定义

using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.Utils;

using DevExpress.XtraReports.UI;
#endregion

namespace TALTARIA
{
	public partial class FrmCenterRecTransXFreight : BaseFrm
	{
        /// <summary>
        /// 报价重复校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The duplicate check runs only when every required quote field passes ValitDataBox;
            // otherwise it stops without querying the server.
            if (!ValitDataBox())
            {
                return;
            }

            // Tab 0 checks quotes in use (qry_Type 1); any other tab checks expired quotes
            // (qry_Type 2), which also sends the current time as QE_ENDDATE.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                try
                {
                    StringBuilder sbQprice = new StringBuilder();
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Query is scoped to the current user's owner site and this form's fee type.
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");
                    string strStrJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.qryT_FINANCE_QUERY, MethodName.qryRepeatQprice, strStrJson);
                    // A failed call or an empty first table both end in the "no duplicate quotes"
                    // message.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // The server result replaces the tab's quote table, so the grid shows the
                        // duplicate results instead of the previously loaded quotes.
                        dt_usingResult = ds.Tables[0];
                        // Rows flagged HINT_INDEX '1' describe the clash; only the first such row
                        // is shown in the message box.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            sbQprice.Append("详细：报价数据重复.\n");
                            sbQprice.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sbQprice.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sbQprice.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sbQprice.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sbQprice.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sbQprice.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sbQprice.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sbQprice.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // The shown hint row is taken out so that only the remaining result
                            // rows reach the grid.
                            dt_usingResult.Rows.Remove(dr[0]);
                        }
                        // These are the columns LoadDetail writes into (QDR_RELATIONSITE, ISLOAD).
                        // AcceptChanges then marks every row unchanged, so the formula buttons do
                        // not treat the result as unsaved quote data.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();

                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    StringBuilder sbOverQprice = new StringBuilder();
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    // Only the expired-quote check sends a cut-off time, formatted as "yyyy-MM-dd
                    // HH:mm:ss".
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    string strStrJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.qryT_FINANCE_QUERY, MethodName.qryRepeatQprice, strStrJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            sbOverQprice.Append("详细：报价数据重复.\n");
                            sbOverQprice.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sbOverQprice.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sbOverQprice.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sbOverQprice.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sbOverQprice.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sbOverQprice.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sbOverQprice.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sbOverQprice.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Same handling as the tab 0 branch: the first hint row is shown, then
                            // removed before binding.
                            dt_overResult.Rows.Remove(dr[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();

                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #region 表达式维护
        /// <summary>
        /// 小于符号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the clicked button's caption at the caret of the trimmed expression text;
            // sender is expected to be a SimpleButton, since its Text is the inserted value.
            SimpleButton sb = sender as SimpleButton;

            //无光标无焦点时，执行追加
            int i = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            // i, computed just above, maps the caret from the raw text onto the trimmed text by
            // subtracting the leading whitespace, then clamps it to 0..trimmed length. With no
            // caret the result falls at an end, so the caption is prepended or appended.
            int j = txt_FM_EXPRESSION.Text.Trim().Length;

            // Example: text "  a+b " with caret at 4 has 2 leading spaces, so i = min(4-2, 3) = 2
            // and the result is "a+<b". Note that leading and trailing spaces are dropped from the
            // text.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, i) + sb.Text + txt_FM_EXPRESSION.Text.Trim().Substring(i, (j - i));

            //文本焦点
            txt_FM_EXPRESSION.Focus();
            //光标位置
            txt_FM_EXPRESSION.SelectionStart = i + 1;
            //选择长度
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// 加法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret-insert logic as btn_LessThan_Click, but it edits the formula display text
            // box txt_FM_TEXT instead of the expression box.
            SimpleButton sb = sender as SimpleButton;

            //无光标无焦点时，执行追加
            int i = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int j = txt_FM_TEXT.Text.Trim().Length;

            // The caret is then placed at i+1, right after the inserted caption when that caption
            // is one character long.
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, i) + sb.Text + txt_FM_TEXT.Text.Trim().Substring(i, (j - i));

            //文本焦点
            txt_FM_TEXT.Focus();
            //光标位置
            txt_FM_TEXT.SelectionStart = i + 1;
            //选择长度
            txt_FM_TEXT.SelectionLength = 0;
        }
        //新增
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on tab 0; on the expired-quote tab the button does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // A formula needs a quote to belong to, and the quote table must have no pending
            // changes, so formulas are never attached to unsaved quote rows.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                //新增的表达式数据表中有数据则需要先进行数据校验
                if (dt_Formulas.Rows.Count > 0)
                {
                    // If the focused formula row is still new, it is validated and passed to
                    // SaveFormulas before another row is added. Invalid data blocks the add.
                    DataRow row = gv_Formulas.GetFocusedDataRow();
                    if (row != null)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            bool valid = ValidData();
                            if (!valid)
                            {
                                return;
                            }
                            SaveFormulas();
                        }
                    }
                }
                // Reached after the validation path or when there is no pending new row.
                AddFormulasNewRow();
            }
        }

        //保存表达式
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Saving is limited to tab 0 and does nothing when no formulas are loaded.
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
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Commits any edit still open in the grid to its DataRow, so GetChanges below sees it.
            gv_Formulas.UpdateCurrentRow();

            // With nothing changed, the save returns quietly without validation or a server call.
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
                // Clones copy the schema only; each changed row is sorted into the add, update or
                // delete table by its RowState.
                DataTable dtAdd = dt_Formulas.Clone();
                DataTable dtUpt = dt_Formulas.Clone();
                DataTable dtDel = dt_Formulas.Clone();
                // GetChanges returns a separate table, so the RejectChanges below only affects
                // that copy and leaves dt_Formulas untouched.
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
                            dtUpt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read, so RejectChanges
                            // restores its original values before ImportRow copies it into the
                            // delete table.
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }

                // These table names label the three tables for the server's saveFormulas call.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpt.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet ds = new DataSet();
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtUpt);
                ds.Tables.Add(dtDel);
                // All three tables are sent in one request, even when some of them are empty.
                string strStrJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet ret = HttpHelper.TransData(ServerName.saveT_FINANCE_FORMULAS, MethodName.saveFormulas, strStrJson);
                if (Utility.IsTranOK(ret))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On failure the local changes stay in dt_Formulas so the user can retry.
                    return;
                }
                // After a successful save the formulas are reloaded from the server by the quote's
                // QE_ID, which replaces the local table and its row states.
                flagFormulas = 0;
                BindFormulas(0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //取消
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets the formula flag and discards the edits through curDataSource3, then returns
            // the formula grid to the first row in edit mode.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        //删除
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting a formula is refused while the quote table has unsaved changes.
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

            // A row that exists only locally is deleted at once; in ADO.NET deleting an Added row
            // removes it from the table, so the server never sees it.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // A saved row goes through curDataSource3.DeleteData, but only when the grid
                    // has a selection.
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

        //表达式为空且无表达式数据时，按键增加一行
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press in the expression box can create the first formula row, but only on
            // tab 0 and only when quotes are loaded.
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

            // The automatic row is added only when there are no formula rows yet and the
            // expression box is blank; otherwise the key is left alone.
            if (Utility.GetRowCount(dt_Formulas) > 0 || !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                return;
            }

            AddFormulasNewRow();
        }
        #endregion

        #region 打印寄件简码标签
        /// <summary>
        /// Previews a label report for the site codes typed in me_SiteText, passing the current
        /// user's owner site and employee name as report parameters; blank input only shows a
        /// message.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string siteCode = me_SiteText.Text;
                string[] paras = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };

                XrReportCenterBigGoods xr = new XrReportCenterBigGoods(paras);
                // OfferHelper turns the raw text into the table the report binds to; its TableName
                // becomes the report's DataMember.
                DataTable dt = OfferHelper.TurnDataTable(siteCode);
                xr.DataSource = dt;
                xr.DataMember = dt.TableName;
                xr.DataAdapter = dt;
                xr.ShowPreview();

            }           
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region   基本方法
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Loads send areas for the fee type into the txt_SendArea lookup, with QSR_ID as the
            // value and QSR_RELATIONNAME as the display text.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                // The old data source and columns are cleared before rebinding, so repeated calls
                // do not pile up lookup columns.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", this.txt_SendArea);
            }
            else
            {
                // With no areas the lookup is emptied, but dt_Send keeps the table it held before.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGridData()
        {
            // Loads the current tab's quotes and gives groupControl1 to that tab's data source
            // while detaching it from the other, so only one source drives the detail panel at a
            // time.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType, 1);     //正在使用
                curDataSource1.CurPanelControl = this.groupControl1;
                curDataSource2.CurPanelControl = null;
                 this.curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType, 1);     //过期报价
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = this.groupControl1;
                this.curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // Detail controls are made editable after binding.
            Utility.SetReadOnly(this.groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the column name whose focused-row value becomes the
                    // lookup's selected area.
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        // Shows dispatch sites and formulas for the focused quote before the grid
                        // is moved back to its first row.
                        LoadDetail(dr);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        LoadDetail(dr);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }
        /// <summary>
        /// 加载详细
        /// </summary>
        /// <param name="row">当前行数据</param>
        private void LoadDetail(DataRow row)
        {
            //设置寄件派送多个网点
            DataRow[] drs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // Dispatch sites are taken from dt_Disp. A locally added dispatch row already carries
            // DISPSITENAME; a saved one is fetched through GetDispSite.
            if (drs != null && drs.Length > 0)
            {
                if (drs[0].RowState == DataRowState.Added)
                {
                    row["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                }
                else
                {
                    string strAreaSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strAreaSite))
                    {
                        row["QDR_RELATIONSITE"] = strAreaSite;
                        // ISLOAD "1" marks the sites as fetched. AcceptChanges keeps this
                        // display-only fill from making the quote row look modified.
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
            }

            //加载表达式
            if (row.RowState != DataRowState.Added)
            {
                // Saved quotes load their own formulas by QE_ID.
                BindFormulas(0);
            }
            else
            {
                // A new quote loads formulas only when it is a copy (qe_Copy_Index "1"), and then
                // it takes them from the source quote through QE_OLD_ID. Other new quotes keep the
                // current formula table.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    BindFormulas(1);
                }
            }
        }
        /// <summary>
        /// 获取目的网点
        /// </summary>
        /// <param name="strID">寄件派送方式ID</param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Returns the dispatch sites for a dispatch-method ID as one ";"-joined string and
            // caches it in the matching dt_Disp row. Returns null for a blank ID, an empty or
            // failed reply, or an exception.
            string strDispSite = strID;
            if (!string.IsNullOrWhiteSpace(strDispSite))
            {
                // drs[0] is used below, so a dt_Disp row with this QDR_ID must exist; LoadDetail
                // only calls here after finding one.
                DataRow[] drs = dt_Disp.Select("QDR_ID='" + strDispSite + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strDispSite);
                    dic.Add("UPDATESTATUS", "1");
                    string strStrJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.qryT_FINANCE_DISAREA, MethodName.qryT_FINANCE_DISAREA, strStrJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strSite = string.Empty;

                        DataTable dt = ds.Tables[0];
                        foreach (DataRow row in dt.Rows)
                        {
                            // Each site gets a leading ";" and a final ";" is added after the
                            // loop. For example, sites A and B give ";A;B;".
                            strSite = strSite + ";" + row["QDA_SITE"].ToString();
                        }
                        drs[0]["DISPSITENAME"] = strSite + ";";
                        // AcceptChanges keeps this cached value from showing up as a pending
                        // dispatch change.
                        drs[0].AcceptChanges();

                        return drs[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    // Any exception in the query or the caching, including a missing dt_Disp row,
                    // is reported as a server access failure.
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
        /// 验证报价数据
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks the required fields in screen order and focuses the first one that fails, so
            // the user sees only one message at a time.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cmb_SOONTYPE.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_SOONTYPE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cmb_Class.Text))
            {
                XtraMessageBox.Show("班次不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_Class.Focus();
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
            // Dates are parsed from the editors' text. Equal start and end dates pass; only a
            // start after the end is rejected.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Returns true only when the name, dispatch method, class, both dates, their order and
            // the using site all pass.
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// 绑定表达式
        /// </summary> 
        public void BindFormulas(int i)
        {
            try
            {
                // Uses the focused quote of the current tab. With no focused row nothing is loaded
                // and dt_Formulas keeps its previous contents.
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // i == 0 loads the quote's own formulas by QE_ID; any other value loads the
                    // source quote's formulas by QE_OLD_ID, which is used for copied quotes.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                    }
                    string strStrJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.qryT_FINANCE_FORMULAS, MethodName.qryT_FINANCE_FORMULAS, strStrJson);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty reply can come back with no columns, so the formula schema is
                        // added by hand to let the grid bind and new rows be added.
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
                        // Loaded rows are marked unchanged so that only later edits count as
                        // changes when saving.
                        dt_Formulas.AcceptChanges();

                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the highest FM_NAME, or "0" when there are no formulas.
                            // Compute's MAX compares by the column's data type.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Binding through curDataSource3 and calling ModifyData puts the formula
                        // grid into edit mode on its first row.
                        this.curDataSource3.DataSource = dt_Formulas;

                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }


                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// 获取复制名字
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field, so the copy counter keeps rising across calls, including the
            // final call that finds no clash.
            indexCpoy = indexCpoy + 1; //复制的次数
            // Single quotes are doubled so the name can sit inside the quoted Select filter.
            string strFilterName = strName == null ? strName : strName.Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow[] drs = dt_usingResult.Select("QE_NAME='" + strFilterName + "'");
                if (drs != null && drs.Length > 0) //副本数+1
                {
                    // Keeps the first i characters, then appends "副本" and the counter, and
                    // recurses until the name is not found in the current tab's quote table.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] drs = dt_overResult.Select("QE_NAME='" + strFilterName + "'");
                if (drs != null && drs.Length > 0) //副本数+1
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }

            // Returns the field strqeName, which is only set when a clash was found. Example: with
            // strName "A", i = 1, indexCpoy 0 and "A" taken, the first call builds "A副本1"; the
            // nested call raises indexCpoy to 2, finds no clash, and "A副本1" is returned.
            return strqeName;
        }
        /// <summary>
        /// 获取公式中的最大重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Returns the largest FM_ENDWEIGHT among the formula rows, or 0 when there are none or
            // none can be parsed.
            decimal d = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading their current values throws, and
                    // they should not count anyway.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal tmp = 0;
                    // Blank or non-numeric weights are ignored. For example, "5", "" and "12.5"
                    // give 12.5.
                    if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out tmp))
                    {
                        if (tmp > d)
                        {
                            d = tmp;
                        }
                    }
                }
            }

            return d;
        }
        #endregion
    }
}
