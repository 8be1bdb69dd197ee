/*
 * Fills in the quote form's detail side and runs its actions. When a quote row is chosen, it fills
 * in the row's dispatch-area relay sites and loads that quote's formulas from the server into
 * dt_Formulas. It also runs the duplicate-quote check, the formula edit buttons, site printing,
 * send-area and grid binding, and header validation. Tab 0 works on dt_usingResult through
 * curDataSource1, and tab 1 works on dt_overResult through curDataSource2. Each server exchange
 * builds a dictionary, turns it into a JSON table under a request table name, sends it with
 * HttpHelper.TransData, and checks the reply with Utility.IsTranOK before reading Tables[0].
 * Formula add, save and delete refuse to run while dt_usingResult has pending changes, so code
 * that writes display-only values into quote rows calls AcceptChanges to keep them from counting
 * as edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using System.Linq;
namespace TALTARIA
{
    /// <summary>
    /// 综合增值服务报价
    /// </summary>
    public partial class FrmCenterRecSendAddendFreight : BaseFrm
    {

        #region 加载派件区域带转得点
        /// <summary>
        /// 加载派件区域带转达点
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            #region
            // Finds the dispatch-area row that this quote row points to through QDA_QDRID;
            // GetDispSite stores that area's joined site list in its DISPSITENAME column.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                // Sites are fetched from the server only when the area row is already saved and
                // this quote row's ISLOAD is not yet "1". Otherwise the area row's DISPSITENAME is
                // copied as it stands, which covers new area rows and rows already loaded once.
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string desc = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(desc))
                    {
                        row["QDR_RELATIONSITE"] = desc;
                        row["ISLOAD"] = "1";
                        // Accepting makes the written site text and ISLOAD the row's original
                        // values, so this display-only fill does not appear in the table's
                        // GetChanges and set off the "save the left data first" checks.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }
            // A saved quote loads its formulas by QE_ID. A new quote loads formulas only when
            // qe_Copy_Index is "1", keyed on QE_OLD_ID. Any other new row leaves dt_Formulas as it
            // was.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> oParam = new Dictionary<string, string>();
                        oParam.Add("UPDATESTATUS", "1");
                        oParam.Add("FM_QEID", row["QE_ID"].ToString());
                        string json = JsonConvertHelper.DicToTableJson(oParam, "T_FINANCE_FORMULAS_QRY");
                        // Asks the server for the formulas filed under this quote's id as FM_QEID;
                        // a failed transfer only shows a message and keeps the old formula table.
                        DataSet ds = HttpHelper.TransData(ServerName.K3Server, MethodName.qryT_FINANCE_FORMULAS, json);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // When the reply table has no columns, the formula columns are added
                            // so the grid and new rows added later still bind to the expected
                            // fields.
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
                            // Accepting makes the loaded rows Unchanged, so a later GetChanges on
                            // dt_Formulas holds only the user's own edits.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number gets the largest FM_NAME by the column's own ordering, or
                                // "0" when there are no formulas; for FM_NAME values 1, 2 and 3 it
                                // becomes "3".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The grid is bound first and focused on its first row before
                            // ModifyData is called on the new data.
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
                catch (Exception ecn)
                {
                    XtraMessageBox.Show(ecn.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Same query and handling as the block above, but keyed on QE_OLD_ID instead of
                // QE_ID, and run only for a new row whose qe_Copy_Index is "1".
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> oParam = new Dictionary<string, string>();
                            oParam.Add("UPDATESTATUS", "1");
                            oParam.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string json = JsonConvertHelper.DicToTableJson(oParam, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.K3Server, MethodName.qryT_FINANCE_FORMULAS, json);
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
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception ecn)
                    {
                        XtraMessageBox.Show(ecn.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            #endregion
        }
        #endregion

        #region sb_Check_Click
        /// <summary>
        /// sb_Check_Click
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Required header fields are checked before any server call; on failure the message
            // has already been shown and the control focused.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder strInfo = new StringBuilder();
                // Tab 0 checks with qry_Type "1". Tab 1 checks with qry_Type "2" and also sends
                // the current time as QE_ENDDATE. Both limit the check to the user's owner site
                // and the form's fee type.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    //验证当前报价是否重复
                    Dictionary<string, string> oDic = new Dictionary<string, string>();
                    oDic.Add("UPDATESTATUS", "1");
                    oDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    oDic.Add("QE_FEETYPE", strFeeType);
                    oDic.Add("qry_Type", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(oDic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsRepeat = HttpHelper.TransData(ServerName.K3Server, MethodName.qryRepeatQprice, strJson);
                    // GetRowCount is reached only when the transfer succeeded, so Tables[0] is
                    // read only from a good reply. The three branches are: rows found, transfer
                    // failed, and a good reply with no rows.
                    if (Utility.IsTranOK(dsRepeat) && Utility.GetRowCount(dsRepeat.Tables[0]) > 0)
                    {
                        // The reply replaces the tab's table and becomes the grid's data, so the
                        // grid then lists the quotes the server returned instead of the earlier
                        // list.
                        dt_usingResult = dsRepeat.Tables[0];
                        // The first row marked HINT_INDEX '1' is shown to the user field by field,
                        // then removed from the table so only the other returned rows reach the
                        // grid.
                        DataRow[] rowHint = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rowHint.Length > 0)
                        {
                            strInfo.Append("详细：报价数据重复.\n");
                            strInfo.Append("报价名称：" + rowHint[0]["QE_NAME"].ToString() + "\n");
                            strInfo.Append("寄件区域：" + rowHint[0]["QSA_QSRNAME"].ToString() + "\n");
                            strInfo.Append("寄件网点：" + rowHint[0]["QSA_SITE"].ToString() + "\n");
                            strInfo.Append("派件网点：" + rowHint[0]["QDA_SITE"].ToString() + "\n");
                            strInfo.Append("运输方式：" + rowHint[0]["QE_CLASS"].ToString() + "\n");
                            strInfo.Append("项目客户：" + rowHint[0]["UPDATEMAN"].ToString() + "\n");
                            strInfo.Append("使用网点：" + rowHint[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rowHint[0]);
                        }
                        // These columns are written later by LoadDetail (site text and load flag).
                        // AcceptChanges then leaves no pending changes, so the formula buttons'
                        // "save the left data first" check does not fire.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        curDataSource1.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(dsRepeat))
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
                    //验证当前报价是否重复
                    Dictionary<string, string> oDic = new Dictionary<string, string>();
                    oDic.Add("UPDATESTATUS", "1");
                    oDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    oDic.Add("QE_FEETYPE", strFeeType);
                    oDic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    oDic.Add("qry_Type", "2");
                    string strJson = JsonConvertHelper.DicToTableJson(oDic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsRepeat = HttpHelper.TransData(ServerName.K3Server, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(dsRepeat) && Utility.GetRowCount(dsRepeat.Tables[0]) > 0)
                    {
                        // Same handling as tab 0, but into dt_overResult and bound through
                        // curDataSource2.
                        dt_overResult = dsRepeat.Tables[0];
                        DataRow[] rowHint = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rowHint.Length > 0)
                        {
                            strInfo.Append("详细：报价数据重复.\n");
                            strInfo.Append("报价名称：" + rowHint[0]["QE_NAME"].ToString() + "\n");
                            strInfo.Append("寄件区域：" + rowHint[0]["QSA_QSRNAME"].ToString() + "\n");
                            strInfo.Append("寄件网点：" + rowHint[0]["QSA_SITE"].ToString() + "\n");
                            strInfo.Append("派件网点：" + rowHint[0]["QDA_SITE"].ToString() + "\n");
                            strInfo.Append("运输方式：" + rowHint[0]["QE_CLASS"].ToString() + "\n");
                            strInfo.Append("项目客户：" + rowHint[0]["UPDATEMAN"].ToString() + "\n");
                            strInfo.Append("使用网点：" + rowHint[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(rowHint[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        curDataSource2.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(dsRepeat))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ecn)
            {
                XtraMessageBox.Show(ecn.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region 插入运算符到表达式
        /// <summary>
        /// 将按钮文字插入表达式光标处
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btnP = sender as SimpleButton;
            // The caret is mapped onto the trimmed text: the leading blanks are subtracted and the
            // result is clamped to 0..trimmed length. For "  a+b " with the caret at 4, 4 - 2 = 2,
            // so "<" goes between "a+" and "b", giving "a+<b". Leading and trailing blanks are
            // dropped from the box.
            int iCaret = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int iTextLenth = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, iCaret) + btnP.Text + txt_FM_EXPRESSION.Text.Trim().Substring(iCaret, iTextLenth - iCaret);
            txt_FM_EXPRESSION.Focus();
            // The caret moves one position past the insertion point, which is just after the
            // inserted text when the button caption is a single character.
            txt_FM_EXPRESSION.SelectionStart = (iCaret + 1);
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        #endregion

        #region 插入运算符到表达式说明
        /// <summary>
        /// 将按钮文字插入表达式说明光标处
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btnP = sender as SimpleButton;
            // Same caret mapping and insertion as the expression box, applied to the description
            // box txt_FM_TEXT.
            int iCaret = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int iTextLenth = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, iCaret) + btnP.Text + txt_FM_TEXT.Text.Trim().Substring(iCaret, iTextLenth - iCaret);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = (iCaret + 1);
            txt_FM_TEXT.SelectionLength = 0;
        }
        #endregion

        #region 新增表达式
        /// <summary>
        /// 新增表达式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are only added on tab 0; on tab 1 the button does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Adding needs at least one quote row and no pending quote edits; otherwise a message
            // is shown and no row is added.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable dtChanges = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dtChanges) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // If the focused formula is itself a new, unsaved row, it must pass ValidData and goes
            // through SaveFormulas before another row is added; if validation fails, nothing is
            // added.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }
            AddFormulasNewRow();
        }
        #endregion

        #region 保存 表达式
        /// <summary>
        /// 保存 表达式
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
            // UpdateCurrentRow pushes the grid's in-progress cell edit into the DataRow. Without
            // it, a value still in the editor would be missing from GetChanges, and the save could
            // exit as if nothing had changed.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // ValidDateSave runs before SaveFormulas; a failed check ends the save with no server
            // call.
            if (!ValidDateSave())
            {
                return;
            }
            try
            {
                SaveFormulas();
                DataTable addFormulas = dt_Formulas.Clone();
                DataTable updateFormulas = dt_Formulas.Clone();
                DataTable deleteFormulas = dt_Formulas.Clone();
                // GetChanges returns a separate table of the changed rows; each is sorted by
                // RowState into the add, update or delete table, all built with dt_Formulas'
                // schema.
                DataTable allNewFormulas = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(allNewFormulas) > 0)
                {
                    foreach (DataRow tr in allNewFormulas.Rows)
                    {
                        if (tr.RowState == DataRowState.Added)
                        {
                            addFormulas.ImportRow(tr);
                        }
                        if (tr.RowState == DataRowState.Modified)
                        {
                            updateFormulas.ImportRow(tr);
                        }
                        if (tr.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's current values cannot be read, so RejectChanges on
                            // this copied row restores its original values before import;
                            // dt_Formulas still holds its own row as deleted.
                            tr.RejectChanges();
                            deleteFormulas.ImportRow(tr);
                        }
                    }
                }

                // Each set is labelled by its table name in the JSON, and all three tables are
                // sent whether or not they hold rows.
                addFormulas.TableName = "T_FINANCE_FORMULAS_ADD";
                updateFormulas.TableName = "T_FINANCE_FORMULAS_UPT";
                deleteFormulas.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dsQprice = new DataSet();
                dsQprice.Tables.Add(addFormulas);
                dsQprice.Tables.Add(updateFormulas);
                dsQprice.Tables.Add(deleteFormulas);
                string strJson = JsonConvertHelper.MassDataSetConvertJson(dsQprice);
                DataSet result = HttpHelper.TransData(ServerName.K3Server, MethodName.saveFormulas, strJson);
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, flagFormulas is reset to 0 and the formulas are
                    // loaded again through BindFormulas(0).
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ecn)
            {
                XtraMessageBox.Show(ecn.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 取消 表达式
        /// <summary>
        /// 取消 计算式
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas and calls CancelData on the formula source, then refocuses the
            // first formula and calls ModifyData, in the same order used after loading.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        #endregion

        #region 删除 表达式
        /// <summary>
        /// 删除 表达式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is refused while dt_usingResult has unsaved changes; unlike add and save,
            // this handler does not check the tab.
            DataTable allNewFormulas = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(allNewFormulas) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            // A row that was never saved is removed with Delete, which takes an Added row out of
            // the table entirely, and focus moves to the last row. Saved rows go to
            // curDataSource3.DeleteData, and only when the grid has a selection.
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
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                catch (Exception ecn)
                {
                    XtraMessageBox.Show(ecn.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        /// <summary>
        /// 表达式为空时按键自动新增表达式行
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Works only on tab 0 with at least one quote row; on tab 1 the key is ignored.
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
            // A new row is added only when there are no formulas yet and the expression box is
            // blank, so the first key pressed into an empty formula list creates the row to edit.
            if (Utility.GetRowCount(dt_Formulas) > 0 || !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                return;
            }
            AddFormulasNewRow();
        }

        #region 打印网点信息
        /// <summary>
        /// 打印网点信息
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The memo text is turned into a table by OfferHelper.TurnDataTable and previewed in
            // the report, which receives the user's owner site and employee name; blank text only
            // shows a message.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strCaption = me_SiteText.Text;
                string[] array = new string[2] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods form = new XrReportCenterBigGoods(array);
                DataTable dt = OfferHelper.TurnDataTable(strCaption);
                form.DataSource = dt;
                form.DataMember = dt.TableName;
                form.DataAdapter = dt;
                form.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        private void BindSendArea()
        {
            // Loads the send areas for strFeeType into the lookup, with QSR_ID as value and
            // QSR_RELATIONNAME as display text. The lookup's source and columns are cleared first
            // so columns from the old list are not kept.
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
                // With no areas the lookup is emptied, but dt_Send keeps the table it held before.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定批量Grid数据集
        /// </summary>
        private void BindGridData()
        {
            // Tab 0 loads BindUsingQprice and tab 1 loads BindOverDueQprice for strFeeType.
            // groupControl1 is handed to the active tab's data source and taken from the other, so
            // only one source drives the shared panel at a time.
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
            // SetReadOnly is called with false on every control in groupControl2 after either tab
            // is bound.
            Utility.SetReadOnly(this.groupControl2.Controls, false);
        }

        #region 加载派件区域带转得点
        /// <summary>
        /// 加载派件区域带转达点
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            // Same relay-site fill as LoadDetail(row, i). Formulas then load through BindFormulas:
            // 0 for a saved quote, 1 for a new row whose qe_Copy_Index is "1", and not at all for
            // other new rows.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string desc = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(desc))
                    {
                        row["QDR_RELATIONSITE"] = desc;
                        // Stored as the integer 1; the ISLOAD test compares ToString() with "1",
                        // so it matches either way.
                        row["ISLOAD"] = 1;
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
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
        #endregion

        /// <summary>
        /// 获取完整经转网点
        /// </summary>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Returns null for a blank id, for a reply with no rows, and after any exception,
            // which also shows the server-failure message.
            string strcondition = strID;
            if (!string.IsNullOrWhiteSpace(strcondition))
            {
                // Both callers here call this only after finding the dt_Disp row for the id, so
                // rows[0] is that area row.
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + strcondition + "'");
                try
                {
                    Dictionary<string, string> oDic = new Dictionary<string, string>();
                    oDic.Add("QDA_QDRID", strcondition);
                    oDic.Add("UPDATESTATUS", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(oDic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K3Server, MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string desc = string.Empty;
                        DataTable dt = ds.Tables[0];
                        // Each site is prefixed with ";" and one more ";" is added at the end, so
                        // sites A and B give ";A;B;".
                        foreach (DataRow row in dt.Rows)
                        {
                            desc = desc + ";" + row["QDA_SITE"].ToString();
                        }
                        rows[0]["DISPSITENAME"] = desc + ";";
                        // The joined text is stored in the area row's DISPSITENAME and accepted so
                        // the write is not a pending change. LoadDetail copies this column when
                        // the area is selected again.
                        rows[0].AcceptChanges();
                        return rows[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Checks the required header fields in order; the first empty one gets a message and
        /// focus, and false is returned at that point.
        /// </summary>
        public bool ValitDataBox()
        {
            //控件非空判断
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cmb_SOONTYPE.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmb_SOONTYPE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cmb_Class.Text))
            {
                XtraMessageBox.Show("班次不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmb_Class.Focus();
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
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both dates are parsed from their text; a start equal to the end passes, and only a
            // start later than the end is rejected.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
    }
}
