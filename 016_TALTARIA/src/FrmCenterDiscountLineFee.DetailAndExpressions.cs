/*
 * Drives the detail side of a quote maintenance form. When a quote row is chosen, LoadDetail fills
 * the row's delivery-site text, either from the cached region table dt_Disp or from the server via
 * GetDispSite, and then loads that quote's formula rows into dt_Formulas, which is bound through
 * curDataSource3 to gv_Formulas. The buttons check for duplicate quotes on the active tab, insert
 * operator captions into the two expression text boxes, and add, save, cancel or delete formula
 * rows. Saving splits the pending formula changes into add, update and delete tables and sends
 * them in one request. Formula adding and saving only work on the first tab, and only while
 * dt_usingResult has no unsaved changes. The remaining methods bind the send-area lookup, reload
 * the grid of the selected tab, validate the quote header fields and preview a site-code report.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using TALTARIA;

namespace TALTARIA
{
    /// <summary>
    /// 《运输报价维护（按月）》窗体
    /// </summary>
    /// <remarks>
    ///   2013-10-28
    /// </remarks>
    public partial class FrmCenterDiscountLineFee : BaseFrm
    {
        #region 私有方法

        #region 表达式事件

        /// <summary>
        /// 加载派送网点及表达式数据
        /// </summary>
        /// <param name="row"></param>
        /// <param name="i"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the cached region row whose QDR_ID equals the quote row's QDA_QDRID; the ID is
            // placed inside single quotes in the Select filter text.
            DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dr != null && dr.Length > 0)
            {
                // The server is asked for the site list only when the cached region row is not
                // newly added and this quote row has not been loaded yet (ISLOAD is not "1").
                // Otherwise the cached DISPSITENAME is copied over. For example, the first
                // selection of a saved row with an empty ISLOAD calls GetDispSite, and a later
                // selection of the same row takes the else branch.
                if (dr[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSite))
                    {
                        // Writing QDR_RELATIONSITE and ISLOAD marks an Unchanged row as Modified,
                        // so its state is saved first. AcceptChanges then restores it, which keeps
                        // the display text out of GetChanges. The formula buttons refuse to work
                        // while dt_usingResult has changes, so without this they would be blocked.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSite;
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

            // A saved quote loads its own formulas by QE_ID. A newly added row has none on the
            // server, so it only loads formulas when it is a copy (qe_Copy_Index "1"), and then it
            // loads those of its source quote.
            if (row.RowState != DataRowState.Added)
            {
                //加载表达式的数据
                try
                {
                    if (row != null)
                    {
                        // The request is a one-row table named T_FINANCE_FORMULAS_QRY built from
                        // these pairs, with FM_QEID selecting the formulas that belong to this
                        // quote.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());

                        string jsonArra = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.SCHEME, MethodName.qryT_FINANCE_FORMULAS, jsonArra);

                        if (Utility.IsTranOK(dsResult))
                        {
                            // The returned table replaces dt_Formulas outright, so any unsaved
                            // formula edits in the previous table are dropped.
                            dt_Formulas = dsResult.Tables[0];

                            //若表中没结构，就创建一个
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                // An empty result can come back without columns. The expected
                                // formula columns are then added as string columns, so the grid
                                // and editors bound through curDataSource3 still find their
                                // fields.
                                dt_Formulas.Columns.Add("FM_ID");
                                dt_Formulas.Columns.Add("FM_NAME");//名称
                                dt_Formulas.Columns.Add("FM_EXPRESSION");//表达式
                                dt_Formulas.Columns.Add("FM_TEXT");//文本
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT");//起始重量
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");//结束重量
                                dt_Formulas.Columns.Add("FM_FLAG");//线路模式区间、匀重模式起始、匀重模式中间、匀重模式结束
                                dt_Formulas.Columns.Add("FM_QEID");
                                dt_Formulas.Columns.Add("FM_QENAME");
                                dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            // Marks every loaded row Unchanged, so later GetChanges calls in the
                            // save and add handlers see only what the user edits afterwards.
                            dt_Formulas.AcceptChanges();

                            #region 试算控制

                            // number becomes "0" when there are no formula rows; otherwise it
                            // takes the largest FM_NAME as evaluated by DataTable.Compute for that
                            // column's type.
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            #endregion 试算控制

                            // The grid is rebound and moved to its first row, and ModifyData is
                            // then called on the rebound source, the same sequence that
                            // btn_Cancel_Click uses after cancelling.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // A failed transfer only shows a message and leaves dt_Formulas and
                            // its binding as they were.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                }
                catch (Exception error)
                {
                    // Any exception from building the request or from the call is shown and
                    // swallowed, so the caller carries on.
                    XtraMessageBox.Show(error.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                //如果购件表达式复制
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    //查询表达式
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("UPDATESTATUS", "1");
                            // The copy branch queries by QE_OLD_ID, the quote the new row was
                            // copied from. The new row therefore starts out showing the source
                            // quote's formula rows, and AcceptChanges below marks them as
                            // Unchanged.
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string jsonArra = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                            DataSet dsResult = HttpHelper.TransData(ServerName.SCHEME, MethodName.qryT_FINANCE_FORMULAS, jsonArra);

                            if (Utility.IsTranOK(dsResult))
                            {
                                // As in the saved-row branch, the result replaces dt_Formulas and
                                // gets the fallback column set when it has no columns.
                                dt_Formulas = dsResult.Tables[0];

                                //若表中没结构，就创建一个
                                if (dt_Formulas.Columns.Count == 0)
                                {
                                    dt_Formulas.Columns.Add("FM_ID");
                                    dt_Formulas.Columns.Add("FM_NAME");//名称
                                    dt_Formulas.Columns.Add("FM_EXPRESSION");//表达式
                                    dt_Formulas.Columns.Add("FM_TEXT");//文本
                                    dt_Formulas.Columns.Add("FM_BEGINWEIGHT");//起始重量
                                    dt_Formulas.Columns.Add("FM_ENDWEIGHT");//结束重量
                                    dt_Formulas.Columns.Add("FM_FLAG");//线路模式区间、匀重模式起始、匀重模式中间、匀重模式结束
                                    dt_Formulas.Columns.Add("FM_QEID");
                                    dt_Formulas.Columns.Add("FM_QENAME");
                                    dt_Formulas.Columns.Add("FM_TYPE");
                                }
                                dt_Formulas.AcceptChanges();

                                #region 试算控制

                                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                {
                                    number = "0";
                                }
                                else
                                {
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }

                                #endregion 试算控制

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
                    catch (Exception error)
                    {
                        XtraMessageBox.Show(error.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        #endregion 表达式事件

        /// <summary>
        /// Asks the server for duplicate quotes for the current user's owner site and fee type. The
        /// first tab sends qry_Type "1"; the second tab sends qry_Type "2" plus the current time as
        /// QE_ENDDATE. A returned row flagged HINT_INDEX '1' is described in a message and dropped,
        /// and the remaining rows replace that tab's grid data.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The header fields must pass ValitDataBox before any query, even though the query
            // itself sends only the site, fee type and tab-specific values.
            if (!ValitDataBox()) return;
            try
            {
                StringBuilder sbInfo = new StringBuilder();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dc = new Dictionary<string, string>();
                    dc.Add("UPDATESTATUS", "1");
                    dc.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dc.Add("QE_FEETYPE", strFeeType);
                    dc.Add("qry_Type", "1");
                    string json = JsonConvertHelper.DicToTableJson(dc, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SCHEME, MethodName.qryRepeatQprice, json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // The server rows replace dt_usingResult, so the left grid lists the
                        // duplicate results until BindGridData reloads the normal quote list.
                        dt_usingResult = ds.Tables[0];
                        // Only the first HINT_INDEX '1' row is reported. Rows.Remove drops it from
                        // the table entirely instead of marking it Deleted, so it is neither shown
                        // nor counted by GetChanges.
                        DataRow[] drS = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (drS.Length > 0)
                        {
                            sbInfo.Append("详细：报价数据重复.\n");
                            sbInfo.Append("报价名称：" + drS[0]["QE_NAME"].ToString() + "\n");
                            sbInfo.Append("寄件区域：" + drS[0]["QSA_QSRNAME"].ToString() + "\n");
                            sbInfo.Append("寄件网点：" + drS[0]["QSA_SITE"].ToString() + "\n");
                            sbInfo.Append("派件网点：" + drS[0]["QDA_SITE"].ToString() + "\n");
                            sbInfo.Append("运输方式：" + drS[0]["QE_CLASS"].ToString() + "\n");
                            sbInfo.Append("项目客户：" + drS[0]["UPDATEMAN"].ToString() + "\n");
                            sbInfo.Append("使用网点：" + drS[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sbInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(drS[0]);
                        }

                        // These columns are written by LoadDetail when a row is chosen. Adding a
                        // column name that already exists throws, and that exception would be
                        // shown by the catch below.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Starts the result grid with no pending changes; otherwise the formula
                        // handlers would report unsaved data on the left.
                        dt_usingResult.AcceptChanges();

                        curDataSource1.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Dictionary<string, string> dc = new Dictionary<string, string>();
                    dc.Add("UPDATESTATUS", "1");
                    dc.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dc.Add("QE_FEETYPE", strFeeType);
                    // The end-date filter is formatted as "yyyy-MM-dd HH:mm:ss" from the local
                    // clock.
                    dc.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dc.Add("qry_Type", "2");
                    string json = JsonConvertHelper.DicToTableJson(dc, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SCHEME, MethodName.qryRepeatQprice, json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // This is the same handling as on the first tab, but it works on
                        // dt_overResult and curDataSource2.
                        dt_overResult = ds.Tables[0];
                        DataRow[] drS = dt_overResult.Select("HINT_INDEX = '1'");
                        if (drS.Length > 0)
                        {
                            sbInfo.Append("详细：报价数据重复.\n");
                            sbInfo.Append("报价名称：" + drS[0]["QE_NAME"].ToString() + "\n");
                            sbInfo.Append("寄件区域：" + drS[0]["QSA_QSRNAME"].ToString() + "\n");
                            sbInfo.Append("寄件网点：" + drS[0]["QSA_SITE"].ToString() + "\n");
                            sbInfo.Append("派件网点：" + drS[0]["QDA_SITE"].ToString() + "\n");
                            sbInfo.Append("运输方式：" + drS[0]["QE_CLASS"].ToString() + "\n");
                            sbInfo.Append("项目客户：" + drS[0]["UPDATEMAN"].ToString() + "\n");
                            sbInfo.Append("使用网点：" + drS[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sbInfo.ToString(), ShowMessage.SystemTips,
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(drS[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        curDataSource2.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception error)
            {
                // Any exception from the query or from the table edits is shown, and the grid
                // keeps whatever binding it had.
                XtraMessageBox.Show(error.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 表达式运算按钮
        /// <summary>
        /// < 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the caption of the SimpleButton that raised the click into txt_FM_EXPRESSION
            // at the caret, working on the trimmed text. The caret is shifted left by the number
            // of leading spaces and clamped to 0..trimmed length. Example: text "  a<b " with
            // caret 3 gives idx 1 and trimmed "a<b", so the result is "a" + "<" + "<b" = "a<<b",
            // with the caret at 2.
            SimpleButton sb = sender as SimpleButton;
            int idx = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int idxLen = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, idx) + sb.Text + txt_FM_EXPRESSION.Text.Trim().Substring(idx, idxLen - idx);
            txt_FM_EXPRESSION.Focus();
            // The caret moves forward by one position from the insertion point, so it lands just
            // after a one-character caption.
            txt_FM_EXPRESSION.SelectionStart = idx + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// +
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Uses the same caret-adjusted insertion as the LessThan handler, but into
            // txt_FM_TEXT. Any leading or trailing spaces in the box are removed when the text is
            // rewritten.
            SimpleButton sb = sender as SimpleButton;
            int idx = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int idxLen = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, idx) + sb.Text + txt_FM_TEXT.Text.Trim().Substring(idx, idxLen - idx);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = idx + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        #endregion 表达式运算按钮

        #region 表达式
        /// <summary>
        /// 增加表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added for in-use quotes on the first tab; on the second tab the
            // click does nothing.
            if (tabInfo.SelectedTabPageIndex == 1) return;
            // Requires quotes to be loaded and dt_usingResult to have no pending changes, so new
            // formulas are only added while every quote row is saved.
            if (!(Utility.GetRowCount(dt_usingResult) > 0))
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt_UsingUpdate = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dt_UsingUpdate) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //如果没有表达式的
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr = this.gv_Formulas.GetFocusedDataRow();//当前的表达式行
                if (dr != null)
                {
                    //如果有新增的数据,
                    if (dr.RowState == DataRowState.Added)
                    {
                        //判断表达式的正确性
                        if (!ValidData()) return;

                        //保存表达式表达式
                        SaveFormulas();
                    }
                }
            }
            //添加新的行
            AddFormulasNewRow();
        }

        /// <summary>
        ///保存表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // The guards run in this order: first tab, at least one formula row, quotes loaded,
            // and no unsaved quote changes.
            if (tabInfo.SelectedTabPageIndex == 1) return;
            //如果没有表达式的
            if (Utility.GetRowCount(dt_Formulas) <= 0) { return; }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt_UsingUpdate = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dt_UsingUpdate) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.gv_Formulas.UpdateCurrentRow();//刷新当前行以防椭圆图标显示以防止MakeRowVisiable跳转位置错误
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0) { return; }//如果没有新数据则直接返回方法

            //有效性判断
            if (!ValidDateSave()) return;

            // SaveFormulas runs before the changes are split, so anything it writes into
            // dt_Formulas is included in the upload.
            try
            {
                //保存表达后
                SaveFormulas();

                #region 效验完保存表达式

                //新增的表达式数据
                DataTable dtAdd = dt_Formulas.Clone();
                //更新的表达式数据
                DataTable dtUpt = dt_Formulas.Clone();
                //删除的表达式数据
                DataTable dtDel = dt_Formulas.Clone();
                //获得修改的数据
                DataTable dt_AddOrUptOrDel = dt_Formulas.GetChanges();
                // GetChanges returns a copy, and each changed row is imported by state into one of
                // three clones that share dt_Formulas' schema.
                if (Utility.GetRowCount(dt_AddOrUptOrDel) > 0)
                {
                    foreach (DataRow dr in dt_AddOrUptOrDel.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {

                            dtUpt.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. RejectChanges on the
                            // GetChanges copy restores its original values, leaving it Unchanged,
                            // so ImportRow can copy them into dtDel. dt_Formulas itself is not
                            // touched.
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }

                // The table names tell the server which set each table holds, and all three tables
                // are sent even when empty.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpt.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet ds = new DataSet();
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtUpt);
                ds.Tables.Add(dtDel);

                //上传数据
                string json = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsUp = HttpHelper.TransData(ServerName.SCHEME, MethodName.saveFormulas, json);

                // On success, BindFormulas(0) reloads the formulas, replacing local rows and
                // states. On failure, dt_Formulas keeps its pending changes, so pressing save
                // again resends them.
                if (Utility.IsTranOK(dsUp))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

                #endregion 效验完保存表达式
            }
            catch (Exception error)
            {
                XtraMessageBox.Show(error.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        ///取消表达式的编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Clears flagFormulas and discards the pending edits through curDataSource3, then
            // returns focus to the first formula row as LoadDetail does.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }


        /// <summary>
        /// 删除表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Unlike add and save, this handler has no tab check, but it still refuses while
            // quotes have unsaved changes.
            DataTable dt_UsingUpdate = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dt_UsingUpdate) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow dr = this.gv_Formulas.GetFocusedDataRow();//当前的表达式行
            if (dr == null) { return; }

            //如果有新增的数据,直接进行删除
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();

                return;
            }

            try
            {
                //删除表达式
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
            catch (Exception error)
            {
                XtraMessageBox.Show(error.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On the first tab, a key press in an empty expression box with no formula rows appends a
        /// first formula row, so typing can start without pressing Add. On the second tab the
        /// handler returns, and with no quotes loaded it shows a message on every key press. The
        /// key itself is not marked handled, so it still reaches the box.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (!(Utility.GetRowCount(dt_usingResult) > 0))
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


        #endregion 表达式
        /// <summary>
        /// Converts the text in me_SiteText into a table with OfferHelper.TurnDataTable and
        /// previews XrReportCenterBigGoods over it. The current user's owner site and employee name
        /// are passed to the report's constructor. Blank or whitespace-only text shows a message
        /// instead.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strXml = me_SiteText.Text;
                string[] str = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(str);
                DataTable dt = OfferHelper.TurnDataTable(strXml);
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

        private void BindSendArea()
        {

            // Binds send areas for the current fee type with QSR_ID as the value and
            // QSR_RELATIONNAME as the text. An empty result only clears the lookup and keeps the
            // previous dt_Send. Because AcceptChanges runs on dt_Send in both cases, dt_Send must
            // already be set when nothing comes back.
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

        private void BindGridData()
        {
            // Reloads the list for the selected tab and makes groupControl1 the CurPanelControl of
            // that tab's data source, clearing it on the other. The shared editor panel is
            // therefore attached to one grid at a time.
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
            // Switches groupControl2's controls out of read-only after either list is loaded.
            Utility.SetReadOnly(groupControl2.Controls, false);
        }

        /// <summary>
        /// 加载派送网点及表达式
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Uses the same site lookup as the two-argument overload, but delegates formula
            // loading to BindFormulas: 0 for saved rows and 1 for copied new rows. It stores the
            // integer 1 in ISLOAD; in a string column, such as the one sb_Check_Click adds, this
            // is kept as "1" and matches the check.
            DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dr != null && dr.Length > 0)
            {
                if (dr[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSite;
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
                //加载表达式的数据
                BindFormulas(0);
            }
            else
            {
                //如果购件表达式复制
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                    BindFormulas(1);
            }
        }

        /// <summary>
        /// 获得派送网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Builds a semicolon-delimited list of QDA_SITE values for one region ID and caches it
            // in that region's dt_Disp row. Sites A and B give ";A;B;". A blank ID, a failed or
            // empty query, or an exception returns null. When the server returns rows, dt_Disp
            // must hold a row with that QDR_ID, since dr[0] is indexed; LoadDetail only calls it
            // after finding one.
            string strRtn = strID;
            if (!string.IsNullOrWhiteSpace(strRtn))
            {

                DataRow[] dr = dt_Disp.Select("QDR_ID='" + strRtn + "'");
                try
                {
                    Dictionary<string, string> dc = new Dictionary<string, string>();
                    dc.Add("QDA_QDRID", strRtn);
                    dc.Add("UPDATESTATUS", "1");
                    string json = JsonConvertHelper.DicToTableJson(dc, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SCHEME, MethodName.qryT_FINANCE_DISAREA, json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string resultData = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow item in dt.Rows)
                        {
                            resultData = resultData + ";" + item["QDA_SITE"].ToString();
                        }
                        dr[0]["DISPSITENAME"] = resultData + ";";
                        // Accepting the cache write keeps the filled-in DISPSITENAME from showing
                        // up as a pending change in dt_Disp.
                        dr[0].AcceptChanges();
                        return dr[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.Information);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 检查保存报价信息的数据
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks the header fields in a fixed order, stops at the first failure, shows a
            // message and focuses the control that failed. It returns true only when every check
            // passes.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            #region 派送方式
            else if (string.IsNullOrEmpty(cmb_SOONTYPE.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                cmb_SOONTYPE.Focus();
                return false;
            }
            #endregion
            #region 班次
            else if (string.IsNullOrEmpty(cmb_Class.Text))
            {
                XtraMessageBox.Show("班次不能为空！", ShowMessage.SystemTips,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                cmb_Class.Focus();
                return false;
            }
            #endregion
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion
    }
}
