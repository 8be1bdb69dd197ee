/*
 * Manages the quote detail side of the form: it checks the server for duplicate quotes, loads the
 * dispatch sites and formula rows for the focused quote, edits formula text through operator
 * buttons, and sends formula changes back as add, update and delete tables. The selected tab
 * decides the data set: index 0 works on the current quotes in dt_usingResult, and index 1 works
 * on the overdue quotes in dt_overResult. dt_Disp caches dispatch-area site strings. dt_Formulas
 * holds the formulas of the focused quote and is bound through curDataSource3. Adding or saving a
 * formula is only allowed when dt_usingResult has rows and no unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALTARIA;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmContractPayLongFee : BaseFrm
    {
        #region 跨年代收快递
        /// <summary>
        /// Same first half as the one-argument LoadDetail. The difference is that it queries the
        /// formula service directly instead of calling BindFormulas. A saved quote loads formulas
        /// by its QE_ID. A new row copied from another quote (qe_Copy_Index "1") loads the source
        /// quote's formulas through QE_OLD_ID. A new row that is not a copy leaves dt_Formulas as
        /// it was.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Single quotes are doubled so an ID such as O'1 becomes QDR_ID='O''1' and stays a
            // valid DataTable filter literal.
            DataRow[] rowArr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
            if (rowArr != null && rowArr.Length > 0)
            {
                // A dispatch-area row that was already saved has its site list fetched from the
                // server. A row added locally has no server data yet, so its cached DISPSITENAME
                // is copied instead.
                if (rowArr[0].RowState != DataRowState.Added)
                {
                    string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSite))
                    {
                        row["QDR_RELATIONSITE"] = strDispSite;
                        row["ISLOAD"] = "1";
                        // Writing the two display columns would otherwise mark the quote row as
                        // Modified. The later checks on dt_usingResult.GetChanges() would then
                        // block formula editing with the "save the left side first" message.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rowArr[0]["DISPSITENAME"].ToString();
                }
            }

            // The quote's RowState decides which ID the formulas are looked up by. An Added quote
            // has no server-side QE_ID of its own yet.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add("UPDATESTATUS", "1");
                        parms.Add("FM_QEID", row["QE_ID"].ToString());

                        string strJson = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // When the server returns an empty table with no schema, these columns
                            // are added so the grid and later MAX(FM_NAME) and Select calls have
                            // fields to bind to.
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
                            // Marks the freshly loaded rows as Unchanged, so only later edits show
                            // up in dt_Formulas.GetChanges() when saving.
                            this.dt_Formulas.AcceptChanges();
                            // number holds the highest FM_NAME. It comes from
                            // Compute("MAX(FM_NAME)"), which compares by the column's type; the
                            // columns added here are strings. An empty table gives "0".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            // Rebinds the formula grid to the new table and focuses its first row
                            // before ModifyData is called on curDataSource3.
                            this.curDataSource3.DataSource = this.dt_Formulas;
                            this.gv_Formulas.MoveFirst();
                            this.curDataSource3.ModifyData();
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
            else
            {
                // Only a copied, unsaved quote reaches this query. It uses QE_OLD_ID, so the copy
                // starts out showing the original quote's formulas.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> parms = new Dictionary<string, string>();
                            parms.Add("UPDATESTATUS", "1");
                            parms.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string strJson = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_FORMULAS, strJson);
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
                                this.dt_Formulas.AcceptChanges();
                                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                {
                                    number = "0";
                                }
                                else
                                {
                                    number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }

                                this.curDataSource3.DataSource = this.dt_Formulas;
                                this.gv_Formulas.MoveFirst();
                                this.curDataSource3.ModifyData();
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

        }

        /// <summary>
        /// Asks the server for quotes that overlap the form's entries for the current user's site
        /// and fee type. qry_Type "1" checks the current quotes on tab 0. qry_Type "2" checks
        /// overdue quotes on tab 1 and also sends the current time as QE_ENDDATE. The returned rows
        /// replace the grid source for that tab.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Validation runs before the try block, so a message from ValitDataBox ends the click
            // with no server call.
            if (ValitDataBox() == false)
            {
                return;
            }

            try
            {
                StringBuilder strBuilder = new StringBuilder();

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> parms = new Dictionary<string, string>();
                    parms.Add("UPDATESTATUS", "1");
                    parms.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    parms.Add("QE_FEETYPE", strFeeType);
                    // 验证类型：1 连续包裹费重复验证 
                    parms.Add("qry_Type", "1");

                    string strJson = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryRepeatQprice, strJson);
                    // Three outcomes: rows returned means duplicates to show, an OK reply with no
                    // rows means no duplicates, and anything else is reported as a server access
                    // failure.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // The server marks the row to describe with HINT_INDEX '1'. Only the first
                        // such row is described in the message box, and it is removed before
                        // binding, so the grid shows only the other returned rows.
                        DataRow[] rowRe = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rowRe.Length > 0)
                        {
                            strBuilder.Append("详细：报价数据重复.\n");
                            strBuilder.Append("报价名称：" + rowRe[0]["QE_NAME"].ToString() + "\n");
                            strBuilder.Append("寄件区域：" + rowRe[0]["QSA_QSRNAME"].ToString() + "\n");
                            strBuilder.Append("寄件网点：" + rowRe[0]["QSA_SITE"].ToString() + "\n");
                            strBuilder.Append("派件网点：" + rowRe[0]["QDA_SITE"].ToString() + "\n");
                            strBuilder.Append("运输方式：" + rowRe[0]["QE_CLASS"].ToString() + "\n");
                            strBuilder.Append("项目客户：" + rowRe[0]["UPDATEMAN"].ToString() + "\n");
                            strBuilder.Append("使用网点：" + rowRe[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strBuilder.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rowRe[0]);
                        }

                        // These columns are filled later by LoadDetail, which writes
                        // QDR_RELATIONSITE and ISLOAD. AcceptChanges then makes every row
                        // Unchanged, so the freshly bound result does not count as unsaved edits.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        this.gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Dictionary<string, string> parms = new Dictionary<string, string>();
                    parms.Add("UPDATESTATUS", "1");
                    parms.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    parms.Add("QE_FEETYPE", strFeeType);
                    // The overdue check also sends the current time as QE_ENDDATE.
                    parms.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // 验证类型：2 过期连续包裹费重复验证 
                    parms.Add("qry_Type", "2");

                    string strJson = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        // Same handling as tab 0: the HINT_INDEX '1' row is described and then
                        // dropped before the table is bound to the overdue grid.
                        DataRow[] rowRe = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rowRe.Length > 0)
                        {
                            strBuilder.Append("详细：报价数据重复.\n");
                            strBuilder.Append("报价名称：" + rowRe[0]["QE_NAME"].ToString() + "\n");
                            strBuilder.Append("寄件区域：" + rowRe[0]["QSA_QSRNAME"].ToString() + "\n");
                            strBuilder.Append("寄件网点：" + rowRe[0]["QSA_SITE"].ToString() + "\n");
                            strBuilder.Append("派件网点：" + rowRe[0]["QDA_SITE"].ToString() + "\n");
                            strBuilder.Append("运输方式：" + rowRe[0]["QE_CLASS"].ToString() + "\n");
                            strBuilder.Append("项目客户：" + rowRe[0]["UPDATEMAN"].ToString() + "\n");
                            strBuilder.Append("使用网点：" + rowRe[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strBuilder.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(rowRe[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        this.gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        #region 跨年代收快递
        /// <summary>
        /// Inserts the clicked button's caption into the formula expression box at the caret. The
        /// whole text is trimmed of leading and trailing spaces first.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // The caret offset is shifted left by the number of leading spaces and clamped to the
            // trimmed length. Example: Text "  ab " with caret 3 has 2 leading spaces, so flag is
            // 1 and the trimmed text "ab" becomes "a<b". A caret inside trailing spaces clamps to
            // the end of the text.
            int flag = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, flag) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(flag, length - flag);
            txt_FM_EXPRESSION.Focus();
            // The caret goes one position past the insertion point, which is directly after the
            // inserted caption when the caption is one character.
            txt_FM_EXPRESSION.SelectionStart = flag + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Same caret-insert logic as btn_LessThan_Click, applied to the formula text box
        /// txt_FM_TEXT instead of the expression box.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            int flag = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int length = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, flag) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(flag, length - flag);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = flag + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Adding a formula is refused on the overdue tab, when there are no quotes, or while quote
        /// edits are unsaved. A new formula row that is still being edited is validated and passed
        /// to SaveFormulas before another row is appended. If validation fails, no row is added.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // GetChanges returns null when nothing changed. The check relies on
            // Utility.GetRowCount giving a count of 0 or less in that case.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = this.gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (ValidData() == false)
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }

            AddFormulasNewRow();
        }

        /// <summary>
        /// Saves every pending change in dt_Formulas in one call to the saveFormulas service. Each
        /// changed row is routed by RowState into an ADD, UPT or DEL table inside one DataSet.
        /// After a successful reply, flagFormulas is reset and the formulas are reloaded.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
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

            // Commits the value still being edited in the grid cell into dt_Formulas. Without
            // this, the last typed edit would be missing from GetChanges below.
            gv_Formulas.UpdateCurrentRow();
            //判断是否有改动
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            //判断数据
            if (ValidDateSave() == false)
            {
                return;
            }
            try
            {
                SaveFormulas();
                //保存数据
                DataTable dtAddClone = this.dt_Formulas.Clone();
                // Clone copies only the schema, so each of the three tables starts empty but has
                // the same columns as dt_Formulas.
                DataTable dtUpdateClone = this.dt_Formulas.Clone();
                DataTable dtDeleteClone = this.dt_Formulas.Clone();

                //所有数据包括Rowstate
                DataTable dtChanges = this.dt_Formulas.GetChanges();
                // GetChanges returns a copy, so the row-state handling below does not touch the
                // rows bound to the grid.
                if (Utility.GetRowCount(dtChanges) > 0)
                {
                    foreach (DataRow row in dtChanges.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAddClone.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpdateClone.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // The fields of a Deleted row cannot be read through its current
                            // version. Rejecting the change on the copy restores its original
                            // values, including the key, before it goes into the delete table.
                            row.RejectChanges();
                            dtDeleteClone.ImportRow(row);
                        }
                    }
                }
                // The table names tell the service which operation each batch is for. All three
                // tables are sent even when some are empty.
                dtAddClone.TableName = "T_FINANCE_FORMULAS_ADD";//增加
                dtUpdateClone.TableName = "T_FINANCE_FORMULAS_UPT";//更改
                dtDeleteClone.TableName = "T_FINANCE_FORMULAS_DEL";//删除
                DataSet dsMass = new DataSet();
                dsMass.Tables.Add(dtAddClone);
                dsMass.Tables.Add(dtUpdateClone);
                dsMass.Tables.Add(dtDeleteClone);
                string strJson = JsonConvertHelper.MassDataSetConvertJson(dsMass);
                DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.saveFormulas, strJson);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Reverts unsaved edits in the formula data source, resets flagFormulas and moves focus
        /// back to the first formula row.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            flagFormulas = 0;
            curDataSource3.CancelData();
            this.gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// Deletion is blocked while quote edits are unsaved. An Added formula row is simply
        /// dropped: calling Delete on an Added row detaches it from the table, so it never reaches
        /// the server as a deletion.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow row = this.gv_Formulas.GetFocusedDataRow();
            if (row == null)
                return;
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                this.gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // Saved rows are deleted through curDataSource3.DeleteData, and only when the
                    // grid has a selected row.
                    if (this.gv_Formulas.SelectedRowsCount > 0)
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
        }

        /// <summary>
        /// 运费公式回车新增行
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // The key pressed is not checked. On the current-quote tab, when quotes exist, a key
            // press in a blank expression box with an empty formula list creates the first formula
            // row. On the overdue tab the handler does nothing.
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
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }
        /// <summary>
        /// 打印单号。 
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The memo text is turned into a DataTable by OfferHelper.TurnDataTable and previewed
            // with the current user's site and employee name as report parameters. Blank or
            // whitespace-only text only shows a message.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strXML = me_SiteText.Text;

                string[] parm = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };

                XrReportCenterBigGoods report = new XrReportCenterBigGoods(parm);

                DataTable dt = OfferHelper.TurnDataTable(strXML);

                report.DataSource = dt;
                report.DataMember = dt.TableName;
                report.DataAdapter = dt;

                report.ShowPreview();

            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // When no send areas come back, the lookup is cleared but dt_Send keeps its previous
            // table. That table is the one AcceptChanges is then called on.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);

            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                // The lookup stores QSR_ID as its value and shows QSR_RELATIONNAME.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", this.txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// Reloads the quote grid for the selected tab. Only the active data source is linked to
        /// groupControl1 (the other's CurPanelControl is set to null), and the editors in
        /// groupControl2 are made editable. The focused quote's send area and details are then
        /// loaded.
        /// </summary>
        private void BindGridData()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                ((BindingSource)curDataSource1).DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                ((BindingSource)curDataSource2).DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            Utility.SetReadOnly(this.groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the grid column name whose value is copied into the
                    // send-area editor.
                    this.txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = this.gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // Details are loaded for the row focused before MoveFirst runs below.
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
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
        /// 加载细节
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            // Dispatch sites are resolved the same way as in the two-argument overload. Formula
            // loading is delegated to BindFormulas: argument 0 is used for saved quotes and 1 for
            // copied new quotes. A new quote that is not a copy loads no formulas.
            DataRow[] rowArr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
            if (rowArr != null && rowArr.Length > 0)
            {
                if (rowArr[0].RowState != DataRowState.Added)
                {
                    string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSite))
                    {
                        row["QDR_RELATIONSITE"] = strDispSite;
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rowArr[0]["DISPSITENAME"].ToString();
                }
            }
            // Any row that is not Added, including a Modified one, reloads formulas with
            // BindFormulas(0).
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
        /// 派件区域派件网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Looks up every dispatch site of a dispatch area and joins them with a semicolon
            // before each name and one at the end. Example: sites A and B give ";A;B;". The string
            // is cached in the matching dt_Disp row's DISPSITENAME and returned. The result is
            // null for a blank ID, an empty server reply or an exception. LoadDetail only calls
            // this after finding a matching dt_Disp row.
            string strSite = strID;
            if (!string.IsNullOrWhiteSpace(strSite))
            {

                DataRow[] rowArr = dt_Disp.Select("QDR_ID='" + strSite.Replace("'", "''") + "'");
                try
                {
                    Dictionary<string, string> parms = new Dictionary<string, string>();
                    parms.Add("QDA_QDRID", strSite);
                    parms.Add("UPDATESTATUS", "1");

                    string strJson = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_DISAREA, strJson);

                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strSiteName = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            strSiteName = strSiteName + ";" + dr["QDA_SITE"].ToString();
                        }
                        rowArr[0]["DISPSITENAME"] = strSiteName + ";";
                        // AcceptChanges keeps the cached dt_Disp row in the Unchanged state, so
                        // the LoadDetail overloads keep taking the server branch for it on later
                        // loads.
                        rowArr[0].AcceptChanges();
                        return rowArr[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            return null;
        }

        /// <summary> 
        /// 数据验证
        /// </summary>
        public bool ValitDataBox()
        {

            // Fields are checked in order: quote name, start date, end date, date order, and the
            // use site. The first failure shows a message, focuses the offending editor and
            // returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            // DateTime.Parse is used on the editors' text. Equal start and end dates pass, and
            // only a start later than the end is rejected.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;

        }
        #endregion
    }
}
