/*
 * Holds the quote-detail and formula-maintenance logic of a fee form that shows active quotes on
 * tab page 0 and expired quotes on page 1. Each row loaded into the grid gets its dispatch sites
 * filled in from `dt_Disp`, a cache that `GetDispSite` fills from the server. The row's formula
 * list is then loaded into `dt_Formulas` through `curDataSource3`. Formula edits are allowed only
 * on page 0, and only when the quote grid has no unsaved changes. Saves split the formula changes
 * into add, update and delete tables and send them in one request, then reload the list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmCenterTrunkLineFee : BaseFrm
    {
        /// <summary>
        /// 表格显示当前行信息
        /// </summary>
        /// <param name="row"></param>
        /// <param name="i"></param>
        private void LoadDetail(DataRow row, int i)
        {
            //明细
            DataRow[] drd = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // No matching region row in `dt_Disp` leaves `QDR_RELATIONSITE` untouched.
            if (drd != null && drd.Length > 0)
            {
                // The server is queried only once per row: for regions that already exist and rows
                // whose `ISLOAD` marker is not yet "1". New regions or rows already loaded reuse
                // the cached `DISPSITENAME` instead.
                if (drd[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string site = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(site))
                    {
                        row["QDR_RELATIONSITE"] = site;
                        //赋值成1的时候就不要再去查一次值
                        row["ISLOAD"] = "1";
                        // Accepting here keeps the filled-in site and marker out of `GetChanges`;
                        // otherwise the "save the left data first" checks in the formula handlers
                        // would block after merely viewing a row.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    // `DISPSITENAME` is the semicolon-wrapped string cached by `GetDispSite`, or
                    // whatever a new region row holds.
                    row["QDR_RELATIONSITE"] = drd[0]["DISPSITENAME"].ToString();
                }
            }

            #region   维护表达式

            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> property = new Dictionary<string, string>();
                        property.Add("UPDATESTATUS", "1");
                        property.Add("FM_QEID", row["QE_ID"].ToString());
                        // `UPDATESTATUS` "1" and the quote id are wrapped as a JSON table named
                        // for the formula query and sent to the formula query method.
                        string conditions = JsonConvertHelper.DicToTableJson(property, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, conditions);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // An empty result may come back with no schema; adding the ten `FM_`
                            // columns gives the grid and later `Select`/`Compute` calls the
                            // columns they bind to. The same applies to a new formula row added to
                            // an empty table.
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
                            // The freshly loaded table is marked unchanged, so only later user
                            // edits count as pending formula changes.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // `number` keeps the largest `FM_NAME` in the list, or "0" when no
                                // formulas came back.
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            //绑定数据集
                            curDataSource3.DataSource = dt_Formulas;
                            // Moving to the first row and then calling `ModifyData` puts the bound
                            // panel back into edit mode on the reloaded list.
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
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> property = new Dictionary<string, string>();
                        property.Add("UPDATESTATUS", "1");
                        property.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string conditions = JsonConvertHelper.DicToTableJson(property, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, conditions);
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

                            //绑定数据集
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
            #endregion
        }
        /// <summary>
        /// 检查是否重复报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The header fields are validated before any query, so an incomplete quote form never
            // reaches the server.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder sb = new StringBuilder();
                // Page 0 checks active quotes (`qry_Type` "1") and binds the result to
                // `curDataSource1`. Page 1 also sends the current time as `QE_ENDDATE` with
                // `qry_Type` "2", and binds to `curDataSource2`.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> property = new Dictionary<string, string>();
                    property.Add("UPDATESTATUS", "1");
                    property.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    property.Add("QE_FEETYPE", strFeeType);
                    property.Add("qry_Type", "1");
                    string conditions = JsonConvertHelper.DicToTableJson(property, "T_FINANCE_QPRICE_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, conditions);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // The row with `HINT_INDEX` '1' describes the duplicate. Its fields are
                        // shown in a message and the row is then removed, so only the other rows
                        // reach the grid.
                        DataRow[] dr_using = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dr_using.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dr_using[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr_using[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr_using[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr_using[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr_using[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr_using[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr_using[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(dr_using[0]);
                        }
                        // These three columns are the ones `LoadDetail` writes to when a row is
                        // shown. `AcceptChanges` then leaves every row Unchanged, so `LoadDetail`
                        // treats each row as existing and queries its sites and formulas.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        curDataSource1.DataSource = dt_usingResult;
                    }
                    else
                    {
                        // An empty or failed reply gives the same "no duplicates" message, and the
                        // grid keeps its previous contents.
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Dictionary<string, string> property = new Dictionary<string, string>();
                    property.Add("UPDATESTATUS", "1");
                    property.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    property.Add("QE_FEETYPE", strFeeType);
                    property.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    property.Add("qry_Type", "2");
                    string conditions = JsonConvertHelper.DicToTableJson(property, "T_FINANCE_QPRICE_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, conditions);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] dr_over = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr_over.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dr_over[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr_over[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr_over[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr_over[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr_over[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr_over[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr_over[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(dr_over[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        curDataSource2.DataSource = dt_overResult;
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

        #region 公式维护事件
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // The caret index is converted from the raw text into the trimmed text by subtracting
            // the count of leading blanks, then clamped to 0 through the trimmed length. For
            // example, with text "  a+b " and the caret at 3, there are 2 leading blanks, so the
            // position is min(1, 3) = 1. The trimmed text "a+b" becomes "a<+b", and the caret
            // moves to 2.
            int position = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, position) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(position, length - position);
            txt_FM_EXPRESSION.Focus();
            // The caret moves one character past the insertion point, which matches a
            // one-character button label.
            txt_FM_EXPRESSION.SelectionStart = position + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        private void btn_Plus_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // This uses the same trimmed-text insertion as the expression box, but edits
            // `txt_FM_TEXT`. Either box loses its leading and trailing blanks on every button
            // press.
            int position = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int length = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, position) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(position, length - position);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = position + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// 添加公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are maintained only for active quotes, so on page 1 the button does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
                return;

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //有修改 提示保存
            DataTable dt = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dt) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    // A still-new focused formula must pass `ValidData` and be handled by
                    // `SaveFormulas` before another row is added. If validation fails, no new row
                    // is created.
                    if (dr.RowState == DataRowState.Added)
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

        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
                return;
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //有修改 提示保存
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // This pushes any in-progress grid cell edit into `dt_Formulas` first. Without it, the
            // last typed value would be missing from `GetChanges` and the early "no changes"
            // return could trigger wrongly.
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
                DataTable dt_Add = dt_Formulas.Clone();
                DataTable dt_Edit = dt_Formulas.Clone();
                DataTable dt_Del = dt_Formulas.Clone();
                // `GetChanges` returns a copy holding only the added, modified and deleted rows.
                // Unchanged formulas are never sent.
                DataTable dt = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt) > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Edit.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's current values can't be read. Rejecting the change
                            // on the copy restores its original values, so `ImportRow` can copy
                            // them into the delete table.
                            dr.RejectChanges();
                            dt_Del.ImportRow(dr);
                        }
                    }
                }

                // The table names tell the server which rows to insert, update or delete. All
                // three tables are sent together, even when empty.
                dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Edit.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dt_Add);
                ds.Tables.Add(dt_Edit);
                ds.Tables.Add(dt_Del);
                string conditions = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet ds_save = HttpHelper.TransData(ServerName.BASE, MethodName.saveFormulas, conditions);
                if (Utility.IsTranOK(ds_save))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, `flagFormulas` is reset and the list is reloaded by
                    // `BindFormulas(0)`, so new rows get their stored ids and states.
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
        /// 取消维护
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Pending formula edits are discarded through the data source, and then edit mode is
            // reopened on the first row.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            //有修改 提示保存
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataRow drFocused = gv_Formulas.GetFocusedDataRow();
            if (drFocused == null)
            {
                return;
            }
            // An Added row has never been stored, and `Delete` on such a row removes it from the
            // table at once. So no server call or selection check is needed, and focus moves to
            // the last row.
            if (drFocused.RowState == DataRowState.Added)
            {
                drFocused.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            try
            {
                if (gv_Formulas.SelectedRowsCount > 0)
                {
                    // Stored formulas are deleted through `curDataSource3`, and only when the grid
                    // has a selected row.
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

        //键盘按下
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing is checked only on page 0, and only when quotes exist; on page 1 the handler
            // does nothing.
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
            // When there are no formulas and the expression box is empty, the first key press
            // creates a formula row, so the typed expression has a row to bind to.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
                return;
            }
        }
        #endregion

        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The site text entered in `me_SiteText` is turned into a table for the report. The
            // report is also given the current user's owner site and employee name, and opens in
            // preview. Blank text only shows a message.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string siteCode = me_SiteText.Text;
                string[] parameters = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rptreport = new XrReportCenterBigGoods(parameters);
                DataTable dt = OfferHelper.TurnDataTable(siteCode);
                rptreport.DataSource = dt;
                rptreport.DataMember = dt.TableName;
                rptreport.DataAdapter = dt;
                rptreport.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region  业务方法

        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                // The lookup's data source and columns are cleared before rebinding, so columns
                // from an earlier binding don't pile up. If the result is empty, the lookup is
                // left blank but `dt_Send` keeps its previous table.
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

        private void BindGridData()
        {
            // Only the data source for the current page is attached to `groupControl1`, and the
            // other is detached. This way a single source drives the shared edit panel. The page's
            // table is reloaded, rows are unlocked, and the `groupControl2` controls are made
            // editable.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                this.curDataSource1.CurPanelControl = this.groupControl1;
                this.curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = this.groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            Utility.SetReadOnly(groupControl2.Controls, false);
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 当前选择行的派件明细
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            DataRow[] drd = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            //查询新增的时候判断
            if (drd != null && drd.Length > 0)
            {
                if (drd[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string site = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(site))
                    {
                        row["QDR_RELATIONSITE"] = site;
                        //赋值成1的时候就不要再去查一次值
                        row["ISLOAD"] = 1;
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drd[0]["DISPSITENAME"].ToString();
                }
            }
            if (row.RowState != DataRowState.Added)//修改
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);
            }
        }

        /// <summary>
        /// Returns the dispatch sites of region `strID` as one semicolon-wrapped string, and caches
        /// it in that region's `DISPSITENAME` in `dt_Disp`. A blank id, a non-numeric id, a failed
        /// or empty query, or an exception all lead to null. An exception also shows a message.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string strValue = strID;
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                DataRow[] dr_DispSite = dt_Disp.Select("QDR_ID='" + strValue + "'");
                try
                {
                    long qdrId;
                    // The id is formatted into the query text only after it parses as a long; for
                    // any other value the method returns null.
                    if (!long.TryParse(strValue.Trim(), out qdrId))
                    {
                        return null;
                    }
                    StringBuilder sb = new StringBuilder();
                    // Oracle's `WM_CONCAT` joins the sites of the region's rows whose
                    // `UPDATESTATUS` is not 1 into one comma-separated value. `REPLACE` then turns
                    // the commas into semicolons.
                    sb.AppendFormat(@"SELECT REPLACE(WM_CONCAT(TO_CHAR(QDA_SITE)),',',';') AS QDA_SITE
                                          FROM (SELECT QDA_SITE FROM T_FINANCE_DISAREA
                                         WHERE 1 = 1
                                           AND QDA_QDRID = {0}
                                           AND UPDATESTATUS != 1
                                         ORDER BY QDA_ID DESC) ", qdrId);

                    DataSet ds = Utility.GetQueryResult(sb.ToString());
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string value = ds.Tables[0].Rows[0]["QDA_SITE"].ToString();
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            return null;
                        }
                        // The joined value is wrapped in semicolons, so "A;B" is stored as ";A;B;"
                        // and every site has a separator on both sides. `AcceptChanges` keeps this
                        // cached value from counting as an edit to `dt_Disp`.
                        dr_DispSite[0]["DISPSITENAME"] = ";" + value + ";";
                        dr_DispSite[0].AcceptChanges();
                        return dr_DispSite[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                return null;
            }
            return null;
        }
        #endregion

        #region 验证
        // 验证输入信息不能为空
        public bool ValitDataBox()
        {
            // Fields are checked in order, and the first empty one gets a message and focus.
            // Checking stops there, so only one problem is reported per call.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text)) //报价名称
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cmb_SOONTYPE.Text)) //派送方式
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmb_SOONTYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cmb_Class.Text)) //班次
            {
                XtraMessageBox.Show("班次不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmb_Class.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text)) //开始时间
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text)) //结束时间
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Start and end are compared after `DateTime.Parse`, so equal dates pass and only a
            // start later than the end is rejected. Focus goes to the end date.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text)) //开始时间大于结束时间
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text)) //网点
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
