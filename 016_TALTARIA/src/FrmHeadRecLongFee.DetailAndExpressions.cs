/*
 * Manages the quote maintenance form's detail work: checking quotes for duplicates, loading and
 * saving the formula rows of the focused quote, editing formula text with caption buttons,
 * printing, and validating the header fields. State is shared through the form's tables.
 * dt_usingResult and dt_overResult hold the quotes of tab page 0 and tab page 1, dt_Formulas holds
 * the focused quote's formulas, and dt_Disp caches each area's site list in DISPSITENAME.
 * BindGridData fills the current tab's quotes and calls LoadDetail for the focused row, which
 * fills the site text and then the formula grid. Adding and saving formulas run only on tab page 0
 * and refuse to run while dt_usingResult has unsaved changes, so a quote must be saved before its
 * formulas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;

namespace TALTARIA
{
    public partial class FrmHeadRecLongFee : BaseFrm
    {
        /// <summary>
        /// 加载表达式数据[加载表达式数据信息]
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the dt_Disp area row whose QDR_ID matches this quote's QDA_QDRID. This
            // overload fills the sites the same way as LoadDetail(DataRow), but it queries the
            // formulas itself instead of calling BindFormulas.
            DataRow[] ss = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (ss != null && ss.Length > 0)
            {
                // For an area row the server already has, the site list is fetched again through
                // GetDispSite, which also stores it in that row's DISPSITENAME. For an area row
                // added locally there is nothing on the server, so its DISPSITENAME is copied as
                // it is.
                if (ss[0].RowState != DataRowState.Added)
                {
                    string site = GetDispSite(row["QDA_QDRID"].ToString());

                    if (!string.IsNullOrWhiteSpace(site))
                    {
                        // Writing the site columns would turn an Unchanged quote row into
                        // Modified. The state is noted first so that AcceptChanges can put it
                        // back. Otherwise GetChanges on the quote table, which is checked before
                        // formula edits, would count this display-only fill as an unsaved edit.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = site;
                        row["ISLOAD"] = "1";  //--加载网点
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = ss[0]["DISPSITENAME"].ToString();
                }
            }
            // Quote rows that are not new load formulas by their own QE_ID. A locally added row
            // loads formulas only when qe_Copy_Index is "1", and then by QE_OLD_ID. Any other
            // added row leaves dt_Formulas as it was.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> Condition = new Dictionary<string, string>();
                        Condition.Add("UPDATESTATUS", "1");
                        Condition.Add("FM_QEID", row["QE_ID"].ToString());
                        // The condition dictionary is serialized under the table name
                        // T_FINANCE_FORMULAS_QRY and passed to TransData with the method
                        // qryT_FINANCE_FORMULAS.
                        string JsonStr = JsonConvertHelper.DicToTableJson(Condition, "T_FINANCE_FORMULAS_QRY");

                        DataSet Formulaslt = HttpHelper.TransData(ServerName.KY_SERVER, MethodName.qryT_FINANCE_FORMULAS, JsonStr);

                        if (Utility.IsTranOK(Formulaslt))
                        {
                            dt_Formulas = Formulaslt.Tables[0];
                            // An empty result can come back with no columns at all. The fixed
                            // formula schema is then added as string columns, the DataColumn
                            // default, so the grid and the MAX(FM_NAME) compute below have columns
                            // to work on.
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
                            // Accepting here makes the fetched rows the baseline, so only edits
                            // made afterwards show up in dt_Formulas.GetChanges when the formulas
                            // are saved.
                            dt_Formulas.AcceptChanges();
                            // number holds the highest FM_NAME in the loaded set, for example "3"
                            // when formulas 1 to 3 exist, or "0" when there are no rows.
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                number = "0";
                            else
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();

                            // The formula grid's data source is rebound to the new table, and
                            // focus moves to its first row before ModifyData is called.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> Condition = new Dictionary<string, string>();
                            Condition.Add("UPDATESTATUS", "1");
                            // This branch fetches formulas for QE_OLD_ID, not for the new row's
                            // own QE_ID. Everything after the query matches the branch above.
                            Condition.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string JsonStr = JsonConvertHelper.DicToTableJson(Condition, "T_FINANCE_FORMULAS_QRY");

                            DataSet Formulaslt = HttpHelper.TransData(ServerName.KY_SERVER, MethodName.qryT_FINANCE_FORMULAS, JsonStr);

                            if (Utility.IsTranOK(Formulaslt))
                            {
                                dt_Formulas = Formulaslt.Tables[0];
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
                                    number = "0";
                                else
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();

                                curDataSource3.DataSource = dt_Formulas;
                                gv_Formulas.MoveFirst();
                                curDataSource3.ModifyData();
                            }
                            else
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// 查询数据是否重复
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before any query is sent. It stops at the first empty or
            // inconsistent header field.
            if (ValitDataBox())
            {
                try
                {
                    StringBuilder stri = new StringBuilder();
                    // Tab page 0 sends qry_Type "1" and shows its results in gc_UsingQprice. The
                    // other tab sends qry_Type "2" together with the current time as QE_ENDDATE,
                    // and shows its results in gc_OverDueQprice.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        Dictionary<string, string> Condition = new Dictionary<string, string>();
                        Condition.Add("UPDATESTATUS", "1");
                        // The check is scoped to the current user's OWNER_SITE and to the form's
                        // strFeeType.
                        Condition.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        Condition.Add("QE_FEETYPE", strFeeType);
                        Condition.Add("qry_Type", "1");
                        string JsonStr = JsonConvertHelper.DicToTableJson(Condition, "T_FINANCE_QPRICE_QRY");

                        DataSet tran = HttpHelper.TransData(ServerName.KY_SERVER, MethodName.qryRepeatQprice, JsonStr);

                        // There are three outcomes. A successful call with rows rebinds the grid,
                        // a failed call reports a server error, and a successful call with no rows
                        // reports that there are no duplicate quotes.
                        if (Utility.IsTranOK(tran) && Utility.GetRowCount(tran.Tables[0]) > 0)
                        {
                            // The result replaces dt_usingResult, so later checks on that field,
                            // such as the unsaved-change guard before formula edits, see this
                            // table.
                            dt_usingResult = tran.Tables[0];
                            // Only the first row flagged HINT_INDEX '1' is reported. Its quote
                            // name, sender area, sender and dispatch sites, QE_CLASS, UPDATEMAN
                            // and user site are listed, and then that row is removed so the grid
                            // shows only the remaining rows.
                            DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                            if (dr.Length > 0)
                            {
                                stri.Append("详细：报价数据重复.\n");
                                stri.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                                stri.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                                stri.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                                stri.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                                stri.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                                stri.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                                stri.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(stri.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                                dt_usingResult.Rows.Remove(dr[0]);
                            }
                            // The three columns are added empty; LoadDetail later fills
                            // QDR_RELATIONSITE and ISLOAD. AcceptChanges then marks every row
                            // Unchanged, so the unsaved-change guards don't block formula work on
                            // this table.
                            dt_usingResult.Columns.Add("QDR_RELATIONSITE"); //派送区域所属网点
                            dt_usingResult.Columns.Add("QDR_RELATIONNAME"); //派送区域所属地区
                            dt_usingResult.Columns.Add("ISLOAD");           //是否已经加载
                            dt_usingResult.AcceptChanges();
                            // The table is bound directly to gc_UsingQprice, not through
                            // curDataSource1 as BindGridData does.
                            gc_UsingQprice.DataSource = dt_usingResult;
                        }
                        else if (!Utility.IsTranOK(tran))
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        Dictionary<string, string> Condition = new Dictionary<string, string>();
                        Condition.Add("UPDATESTATUS", "1");
                        Condition.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        Condition.Add("QE_FEETYPE", strFeeType);
                        // The current local time is sent with a 24-hour clock in the yyyy-MM-dd
                        // HH:mm:ss pattern.
                        Condition.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        Condition.Add("qry_Type", "2");
                        string JsonStr = JsonConvertHelper.DicToTableJson(Condition, "T_FINANCE_QPRICE_QRY");
                        DataSet tran = HttpHelper.TransData(ServerName.KY_SERVER, MethodName.qryRepeatQprice, JsonStr);
                        if (Utility.IsTranOK(tran) && Utility.GetRowCount(tran.Tables[0]) > 0)
                        {
                            // Handled the same way as the first tab, but the rows go into
                            // dt_overResult and gc_OverDueQprice.
                            dt_overResult = tran.Tables[0];
                            DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                            if (dr.Length > 0)
                            {
                                stri.Append("详细：报价数据重复.\n");
                                stri.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                                stri.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                                stri.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                                stri.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                                stri.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                                stri.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                                stri.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(stri.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                dt_overResult.Rows.Remove(dr[0]);
                            }
                            dt_overResult.Columns.Add("QDR_RELATIONSITE"); //派送区域所属网点
                            dt_overResult.Columns.Add("QDR_RELATIONNAME"); //派送区域所属地区
                            dt_overResult.Columns.Add("ISLOAD");           //是否已经加载
                            dt_overResult.AcceptChanges();
                            gc_OverDueQprice.DataSource = dt_overResult;
                        }
                        else if (!Utility.IsTranOK(tran))
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                     XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        #region 表达式设计
        /// <summary>
        /// 写入文本框
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // index maps the caret from the untrimmed text onto the trimmed text. Leading
            // whitespace is subtracted, and the result is clamped to the range 0 to the trimmed
            // length. With Text "  a+b " and SelectionStart 4, 4 - 2 = 2, so the caption goes
            // between "a+" and "b", giving "a+<b" for a "<" button.
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int count = txt_FM_EXPRESSION.Text.Trim().Length;
            // The text is rebuilt from its trimmed form, so every insertion also strips leading
            // and trailing spaces from the whole expression. A caret inside the trailing spaces is
            // clamped to the end, so the caption is appended.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + btn.Text
                + txt_FM_EXPRESSION.Text.Trim().Substring(index, count - index);
            txt_FM_EXPRESSION.Focus();
            // The box is focused first so the caret shows in it after the button click. The caret
            // is then put one position past the insertion point, which is just after the caption
            // when the caption is one character long.
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 写入文本框表达式
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Works like btn_LessThan_Click, but on txt_FM_TEXT. For example, trimmed text "1+"
            // with the caret at its end gives index 2, so the caption is appended.
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int count = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) + btn.Text
                + txt_FM_TEXT.Text.Trim().Substring(index, count - index);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 新建一行
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are added only on tab page 0; tab page 1 returns without a message.
            if (tabInfo.SelectedTabPageIndex == 1)
                return;

            // At least one quote must exist, and dt_usingResult must have no pending changes,
            // because the messages require the quote data on the left to be saved first.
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

            // If the focused formula row is still a new local row, it is checked with ValidData
            // and saved locally by SaveFormulas before another row is added. A failed check aborts
            // without adding. A row that is not new, or no focused row at all, goes straight to
            // AddFormulasNewRow.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    //--如果装本地数据(新)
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

        /// <summary>
        /// 保存表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // The same guards as adding apply: tab page 0 only, at least one formula row, at least
            // one quote, and no unsaved quote changes.
            if (tabInfo.SelectedTabPageIndex == 1)
                return;

            if (Utility.GetRowCount(dt_Formulas) <= 0)
                return;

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

            //--更新焦点行数据
            gv_Formulas.UpdateCurrentRow();

            // UpdateCurrentRow above pushes the focused row's pending editor values into
            // dt_Formulas, so this GetChanges sees them. When nothing has changed, the save stops
            // here.
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
                return;

            // ValidDateSave gates both the local save and the server save.
            if (!ValidDateSave())
                return;
            try
            {
                //--执行第一次本地保存
                SaveFormulas();

                //--执行服务器保存
                DataTable dtAdd = dt_Formulas.Clone();
                // Clone copies only the schema, giving empty tables with dt_Formulas' columns into
                // which the changed rows are sorted.
                DataTable dtUpd = dt_Formulas.Clone();
                DataTable dtDel = dt_Formulas.Clone();
                // GetChanges returns a separate table that holds only the Added, Modified and
                // Deleted rows, so altering rows in it does not touch dt_Formulas.
                DataTable dtChange = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtChange) > 0)
                {
                    foreach (DataRow dr in dtChange.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtUpd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // The current values of a Deleted row can't be read. RejectChanges on
                            // the copy restores its original values and its Unchanged state, so
                            // ImportRow brings over a readable row with the original values, such
                            // as FM_ID.
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }
                // Each table is named for its operation, and all three go into the DataSet even
                // when some of them are empty.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpd.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet ds = new DataSet();

                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtUpd);
                ds.Tables.Add(dtDel);

                string JsonStr = JsonConvertHelper.MassDataSetConvertJson(ds);

                // A single saveFormulas call sends the additions, updates and deletions together.
                DataSet tran = HttpHelper.TransData(ServerName.KY_SERVER, MethodName.saveFormulas, JsonStr);

                if (Utility.IsTranOK(tran))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //--使用表达式
                    flagFormulas = 0;
                    // On success, flagFormulas is reset to 0, which btn_Cancel_Click also does,
                    // and the formulas are bound again through BindFormulas(0). On failure only a
                    // message is shown.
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
        /// 取消修改
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas the way a successful save does, calls CancelData on
            // curDataSource3, and focuses the first formula row before ModifyData.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Like add and save, deleting is blocked while dt_usingResult has unsaved changes.
            // Unlike them, it runs on either tab.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }

            // A row that was never saved is simply dropped, because DataRow.Delete on an Added row
            // removes it from the table outright. Nothing is left for the server, and focus moves
            // to the last row.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
                return;
            }

            try
            {
                // Rows that already exist on the server go through curDataSource3.DeleteData, and
                // only when the grid has a selection. Any row left in the Deleted state is sent in
                // the DEL table by the next save.
                if (gv_Formulas.SelectedRowsCount > 0)
                {
                    this.curDataSource3.DeleteData();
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

        /// <summary>
        /// （回车事件）
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            //--判断是否新建了一行数据并且存在报价记录
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The handler doesn't look at e.KeyCode, so any key pressed in the expression box
                // runs it. On tab page 0 it needs at least one quote; on any other tab it returns
                // at once.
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

            // When there are no formula rows yet and the box is still blank, a key press creates
            // the first row, so typing into an empty editor starts a new formula.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }
        #endregion
       
        /// <summary>
        /// 打印
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            //连单号输入框不能为空
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                // Only the emptiness check ignores whitespace. The text itself is passed untrimmed
                // to OfferHelper.TurnDataTable.
                string SiteText = me_SiteText.Text;
                string[] str = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME, };
                //物品运单套打

                XrReportCenterBigGoods report = new XrReportCenterBigGoods(str);

                // The same table serves as DataSource and DataAdapter, and its TableName serves as
                // DataMember, before the preview opens.
                DataTable newdt = OfferHelper.TurnDataTable(SiteText);

                report.DataSource = newdt;
                report.DataMember = newdt.TableName;
                report.DataAdapter = newdt;
                report.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        #region 方法
        /// <summary>
        /// 绑定派送区域
        /// </summary>
        private void BindSendArea()
        {
            DataTable dtSend = OfferHelper.GetSendArea(strFeeType);
            // When the lookup returns rows, they become dt_Send and are bound with QSR_ID as the
            // value and QSR_RELATIONNAME as the shown text. On an empty result the lookup is
            // cleared, but dt_Send keeps whatever table it held before.
            if (Utility.GetRowCount(dtSend) > 0)
            {
                dt_Send = dtSend;

                // The data source and columns are cleared before rebinding, so columns from an
                // earlier bind don't remain in the lookup.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();

                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            // AcceptChanges marks dt_Send's rows Unchanged, so the table starts with no pending
            // changes.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        private void BindGridData()
        {
            // groupControl1 becomes the CurPanelControl of the current tab's data source and is
            // taken from the other one, so the shared edit panel follows the selected tab. The
            // fresh table also replaces dt_usingResult or dt_overResult.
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
            //--设置控件为可用状态
            Utility.SetReadOnly(groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag names the grid column whose value fills the send-area
                    // lookup. The focused row's details are loaded before focus moves to the first
                    // row.
                    txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        LoadDetail(dr);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    // Same as the tab page 0 branch, but it reads from gv_OverDueQprice.
                    txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        LoadDetail(dr);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }
        /// <summary>
        /// 加载表达式数据
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            //--派送区域网点
            DataRow[] ss = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // Fills the sites the same way as the two-argument LoadDetail: GetDispSite for area
            // rows the server knows, and the cached DISPSITENAME for area rows added locally.
            if (ss != null && ss.Length > 0)
            {
                if (ss[0].RowState != DataRowState.Added)
                {
                    string site = GetDispSite(row["QDA_QDRID"].ToString());

                    if (!string.IsNullOrWhiteSpace(site))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = site;
                        row["ISLOAD"] = "1";  //--加载网点
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = ss[0]["DISPSITENAME"].ToString();
                }
            }
            //--修改数据状态
            if (row.RowState != DataRowState.Added)
            {
                // Formula loading is handed to BindFormulas, with 0 for quote rows that are not
                // new and 1 for new rows whose qe_Copy_Index is "1". Other new rows load no
                // formulas.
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
        /// 根据派送区域获名称去网点名称
        /// </summary>
        public string GetDispSite(string strID)
        {
            string sID = strID;
            if (!string.IsNullOrWhiteSpace(sID))
            {
                // ss[0] below assumes that dt_Disp holds a row for sID. LoadDetail calls this
                // method only after finding such a row.
                DataRow[] ss = dt_Disp.Select("QDR_ID='" + sID + "'");
                try
                {
                    Dictionary<string, string> Condition = new Dictionary<string, string>();
                    Condition.Add("QDA_QDRID", sID);
                    Condition.Add("UPDATESTATUS", "1");
                    string JsonStr = JsonConvertHelper.DicToTableJson(Condition, "T_FINANCE_DISAREA_QRY");
                    DataSet tran = HttpHelper.TransData(ServerName.KY_SERVER, MethodName.qryT_FINANCE_DISAREA, JsonStr);
                    // Every returned QDA_SITE is joined behind a leading ';', and one more ';' is
                    // appended at the end; for example, sites A and B give ";A;B;".
                    if (Utility.IsTranOK(tran) && Utility.GetRowCount(tran) > 0)
                    {
                        string strSite = string.Empty;
                        DataTable dt = tran.Tables[0];
                        foreach (DataRow drSite in dt.Rows)
                        {
                            strSite = strSite + ";" + drSite["QDA_SITE"].ToString();
                        }
                        // The list is cached in the dt_Disp row, and AcceptChanges keeps that
                        // write from counting as a pending change in dt_Disp.
                        ss[0]["DISPSITENAME"] = strSite + ";";
                        ss[0].AcceptChanges();
                        return ss[0]["DISPSITENAME"].ToString();
                    }
                    else
                        return null;
                }
                catch (Exception)
                {
                    // An exception is reported as a server failure and yields null, the same
                    // result as a blank id, a failed call or an empty result. For any null result,
                    // LoadDetail leaves the quote row's site columns unchanged.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// 验证数据是否符合条件
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            //判断名称不能为空
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                // The checks run in order and stop at the first failure, showing a message and
                // focusing that control. IsNullOrEmpty lets text made only of spaces pass.
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }

            //判断时间不能为空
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

            //时间不能大于
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                // Both texts are parsed with DateTime.Parse. A start equal to the end passes; only
                // a start later than the end is rejected.
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                // The user-site field is checked last, after the date order.
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }

            return true;
        }
        #endregion
    }
}
