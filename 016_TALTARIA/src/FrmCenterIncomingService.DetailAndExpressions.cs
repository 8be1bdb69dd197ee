/*
 * Loads, checks and edits the quotation data behind the incoming-service form. For a selected
 * quotation row it fills in the delivery-site text, then loads that row's pricing expressions. It
 * also checks quotations for duplicates on the server, edits, saves and deletes expression rows,
 * previews barcode labels, binds the grids and validates the header fields. Quotation rows are
 * held in dt_usingResult for the first tab and dt_overResult for the other, and expression rows
 * are held in dt_Formulas, which curDataSource3 binds to gv_Formulas. Queries put conditions in a
 * dictionary, serialize it with JsonConvertHelper under a named query table and send it to the
 * Reporter service through HttpHelper.TransData, and Utility.IsTranOK decides success. Adding or
 * saving expressions is refused while dt_usingResult has pending changes. Deleting one is refused
 * too, so a quotation must be saved before its expressions are touched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmCenterIncomingService : BaseFrm
    {
        /// <summary>
        /// Fills the delivery-site text of a quotation row and loads its expressions by querying
        /// the server directly, rather than through BindFormulas as the one-argument overload does.
        /// The site text comes from the dt_Disp cache, or from GetDispSite when the cache cannot be
        /// used. Expressions are loaded for a saved row, or for an added row that is a copy. For
        /// any other added row nothing is queried, and dt_Formulas keeps what it already held.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Looks in the dt_Disp cache for the delivery area whose QDR_ID equals the row's
            // QDA_QDRID. Select returns an empty array when nothing matches, so the Length test is
            // what skips the site step.
            DataRow[] rowDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rowDisp != null && rowDisp.Length > 0)
            {
                // The site list is fetched again when the cached area row is itself newly added,
                // or when this quotation row has no ISLOAD of "1" yet. Otherwise the cached
                // DISPSITENAME is copied across.
                if (rowDisp[0].RowState == DataRowState.Added || row["ISLOAD"].ToString() != "1")
                {
                    string strSite = this.GetDispSite(row["QDA_QDRID"].ToString());

                    // GetDispSite returns null when there is no id, no result, a failed call or an
                    // exception, and in those cases the row is left untouched.
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        // Records the row state before the two writes so that filling these
                        // display columns can be undone as a change afterwards.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            // Resetting to Unchanged only when the row started that way keeps the
                            // user's own edits on an Added or Modified row pending. Without it,
                            // GetChanges would count this row, and the expression buttons would
                            // demand a save.
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    // Takes the site list that an earlier GetDispSite call cached on the area row.
                    row["QDR_RELATIONSITE"] = rowDisp[0]["DISPSITENAME"].ToString();
                }
            }
            //报价表达式和报价具有关联性
            if (!(row.RowState == DataRowState.Added))
            {
                try
                {
                    if (row != null)
                    {
                        // For a saved quotation, the query selects expressions whose FM_QEID
                        // equals the row's QE_ID, with UPDATESTATUS "1" sent as a fixed condition.
                        Dictionary<string, string> condict = new Dictionary<string, string>();
                        condict.Add("UPDATESTATUS", "1");
                        condict.Add("FM_QEID", row["QE_ID"].ToString());

                        string strcondict = JsonConvertHelper.DicToTableJson(condict, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.Reporter_Ser, MethodName.qryT_FINANCE_FORMULAS, strcondict);

                        if (Utility.IsTranOK(ds))
                        {
                            // On success the first result table replaces dt_Formulas outright, so
                            // any unsaved expression edits in the old table are dropped.
                            dt_Formulas = ds.Tables[0];
                            // An empty result can come back without columns. Adding the ten
                            // expected columns lets the grid and new rows use the usual field
                            // names.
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

                            // Marks the loaded rows Unchanged, so that only edits made after
                            // loading show up in GetChanges when saving.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number receives the largest FM_NAME as text, or "0" when there
                                // are no rows. For rows named 1, 2 and 3 it becomes "3".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Rebinds the grid, focuses the first row and calls ModifyData, the
                            // same sequence that btn_Cancel_Click runs after cancelling.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // A failed transfer shows the server-access failure message, and
                            // dt_Formulas keeps its previous content.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception select)
                {
                    // Exceptions from building the request, the transfer or the table handling are
                    // reported by their message.
                    XtraMessageBox.Show(select.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }            
            }
            //报价副本表达式和报价没有关联
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> condict = new Dictionary<string, string>();
                        condict.Add("UPDATESTATUS", "1");
                        // A copied quotation is still an Added row and has no expressions of its
                        // own, so QE_OLD_ID is used to show the expressions of the quotation it
                        // was copied from.
                        condict.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                        string strcondict = JsonConvertHelper.DicToTableJson(condict, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.Reporter_Ser, MethodName.qryT_FINANCE_FORMULAS, strcondict);

                        if (Utility.IsTranOK(ds))
                        {
                            // From here on the handling is the same as in the saved-quotation
                            // branch above.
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
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception select)
                {
                    XtraMessageBox.Show(select.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 检查物流报价中使用网点是否存在重复片区
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The duplicate check runs only when the header fields pass ValitDataBox.
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                StringBuilder sb = new StringBuilder();
                // The first tab checks with qry_Type "1" and loads the result into dt_usingResult.
                // The other tab sends qry_Type "2" plus the current time as QE_ENDDATE, and loads
                // the result into dt_overResult.
                if(tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> condict = new Dictionary<string, string>();
                    condict.Add("UPDATESTATUS", "1");
                    // Both queries are limited to the current user's owner site and the form's fee
                    // type.
                    condict.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    condict.Add("QE_FEETYPE", strFeeType);
                    condict.Add("qry_Type", "1");
                    string strcondict = JsonConvertHelper.DicToTableJson(condict, "T_FINANCE_QPRICE_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.Reporter_Ser, MethodName.qryRepeatQprice, strcondict);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // The row that the server flags with HINT_INDEX '1' is the duplicate
                        // report. Only the first such row is shown to the user.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                            // Rows.Remove detaches the flagged row completely, unlike Delete, so
                            // it never appears in the grid or as a pending deletion.
                            dt_usingResult.Rows.Remove(dr[0]);
                        }

                        // Adds the display columns that LoadDetail fills in. AcceptChanges then
                        // marks every row Unchanged, so the GetChanges guards on the expression
                        // buttons do not see the fresh result as unsaved.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        curDataSource1.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Reached when the call succeeded but the first table had no rows. The
                        // grids keep their previous data.
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Dictionary<string, string> condict = new Dictionary<string, string>();
                    condict.Add("UPDATESTATUS", "1");
                    condict.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    condict.Add("QE_FEETYPE", strFeeType);
                    // The current local time, formatted with a 24-hour clock as yyyy-MM-dd
                    // HH:mm:ss.
                    condict.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    condict.Add("qry_Type", "2");
                    string strcondict = JsonConvertHelper.DicToTableJson(condict, "T_FINANCE_QPRICE_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.Reporter_Ser, MethodName.qryRepeatQprice, strcondict);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            dt_overResult.Rows.Remove(dr[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        // Only curDataSource2 is rebound here, mirroring the first branch.
                        curDataSource2.DataSource = dt_overResult;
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
            catch (Exception select)
            {
                // Exceptions from either branch are reported by their message, and the grids keep
                // whatever was already assigned.
                XtraMessageBox.Show(select.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret. The caption is
        /// read from the sender, so one handler can serve several operator buttons.
        /// </summary>
        private void btn_LessThan_Click(object sender, System.EventArgs e)
        {
            SimpleButton sbtn = sender as SimpleButton;
            int position = txt_FM_EXPRESSION.SelectionStart;
            int len = txt_FM_EXPRESSION.Text.Length;
            // Splices at the caret without replacing any selection. For text "a>b" with the caret
            // at 1 and caption "<", the result is "a<>b".
            this.txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Substring(0, position) + sbtn.Text + txt_FM_EXPRESSION.Text.Substring(position, len - position);
            this.txt_FM_EXPRESSION.Focus();
            // Moves the caret one character past the insert point, which places it just after a
            // one-character caption.
            this.txt_FM_EXPRESSION.SelectionStart = position + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Same caret insertion as btn_LessThan_Click, but into txt_FM_TEXT.
        /// </summary>
        private void btn_Plus_Click(object sender, System.EventArgs e)
        {
            SimpleButton sbtn = sender as SimpleButton;
            int position = txt_FM_TEXT.SelectionStart;
            int len = txt_FM_TEXT.Text.Length;
            // For text "x+y" with the caret at 3 and caption "*", the result is "x+y*" with the
            // caret at 4.
            this.txt_FM_TEXT.Text = txt_FM_TEXT.Text.Substring(0, position) + sbtn.Text + txt_FM_TEXT.Text.Substring(position, len - position);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = position + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }    

        /// <summary>
        /// 增行
        /// </summary>
        private void btn_AddFormulas_Click(object sender, System.EventArgs e)
        {
            // Expressions can be added only on the first tab. On the other tab the click is
            // ignored without a message.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // An expression needs a quotation to belong to, so adding is refused while
            // dt_usingResult is empty.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //先要求保存左边的所有数据
            DataTable dtJudge = dt_usingResult.GetChanges();
            // Any pending change in the quotation table blocks adding.
            if (Utility.GetRowCount(dtJudge) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //同时只能操作一行
            if (dt_Formulas.Rows.Count > 0)
            {
                // If the focused row is a new unsaved expression, it must pass ValidData and go
                // through SaveFormulas before another row is added. A focused row that is
                // unchanged or modified does not block.
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        bool IsJudge = ValidData();
                        if (!IsJudge)
                        {
                            return;
                        }
                        this.SaveFormulas();
                    }
                }
            }
            // Also reached when dt_Formulas is empty or no row is focused.
            AddFormulasNewRow();
        }


        /// <summary>
        /// 保存表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, System.EventArgs e)
        {
            // Saving, like adding, works only on the first tab.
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

            //先要求保存左边的所有数据
            DataTable dtJudge = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dtJudge) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Pushes the grid's in-progress cell edit into dt_Formulas, so that GetChanges below
            // includes it.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            else
            {
                // ValidDateSave is run only when something has changed, and a failure stops the
                // save before anything is sent.
                bool IsJudge = ValidDateSave();
                if (!IsJudge)
                {
                    return;
                }              
            }                

            try
            {
                // SaveFormulas is called before the change set is collected below.
                this.SaveFormulas();

                #region   回写
                DataSet dsTrans = new DataSet();
                // Clone copies only the schema, giving three empty tables with the columns of
                // dt_Formulas for the insert, update and delete groups.
                DataTable dt_insert = dt_Formulas.Clone();
                DataTable dt_update = dt_Formulas.Clone();
                DataTable dt_delete = dt_Formulas.Clone();

                // GetChanges returns a separate table holding the Added, Modified and Deleted
                // rows, so the handling below does not alter dt_Formulas itself.
                DataTable dt = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt) > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_insert.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_update.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's values cannot be read, and ImportRow would keep it
                            // Deleted. RejectChanges on the copy restores it to Unchanged with its
                            // original values, so the delete table carries the row's key fields.
                            dr.RejectChanges();
                            dt_delete.ImportRow(dr);
                        }
                    }
                }
                // These table names tell the server which operation applies to each group. All
                // three tables are sent, even when some are empty.
                dt_insert.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_update.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_delete.TableName = "T_FINANCE_FORMULAS_DEL";

                dsTrans.Tables.Add(dt_insert);
                dsTrans.Tables.Add(dt_update);
                dsTrans.Tables.Add(dt_delete);
                // The three tables go to the server as one JSON payload in a single call.
                string strRemark = JsonConvertHelper.MassDataSetConvertJson(dsTrans);
                DataSet ds = HttpHelper.TransData(ServerName.Reporter_Ser, MethodName.saveFormulas, strRemark);

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, flagFormulas goes back to 0 and BindFormulas(0) is
                    // called, which is the same call LoadDetail makes for a saved quotation.
                    flagFormulas = 0;
                    this.BindFormulas(flagFormulas);
                }
                else
                {
                    // Nothing in this handler accepts the changes on failure, so the edits stay
                    // pending and can be saved again.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 放弃表达式
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Resets flagFormulas as a successful save does, then asks curDataSource3 to cancel
            // its edits and returns focus to the first row.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除指定行
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, System.EventArgs e)
        {
            //先要求保存左边的所有数据
            DataTable dtJudge = dt_usingResult.GetChanges();
            // Unlike adding and saving, deleting does not check which tab is selected. It still
            // requires the quotation table to have no pending changes.
            if (Utility.GetRowCount(dtJudge) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }

            // A row that was never saved is simply dropped, because Delete on an Added row removes
            // it from the table, and nothing is sent to the server. Focus then moves to the last
            // row.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // A saved row is handed to curDataSource3.DeleteData only when the grid has a
                    // selected row. Otherwise the user is asked to select one.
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
        }

        /// <summary>
        /// txt_FM_EXPRESSION文本框键盘事件
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing does anything only on the first tab while at least one quotation exists. On
            // the other tab keys are ignored without a message.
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
            // Only the first keystroke into an empty expression box, with no expression rows at
            // all, creates a new row automatically. Every later key returns here.
            if (Utility.GetRowCount(dt_Formulas) > 0 || !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                return;
            }
            AddFormulasNewRow();
        }

        #region 打印条码
        /// <summary>
        /// 打印条码
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, System.EventArgs e)
        {
            // Builds a preview of the XrReportCenterBigGoods report from the memo text. arrInfo
            // passes the user's owner site and employee name to the report's constructor.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strPrintText = me_SiteText.Text;
                string[] arrInfo = new string[2];
                arrInfo[0] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                arrInfo[1] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;

                XrReportCenterBigGoods xrReport = new XrReportCenterBigGoods(arrInfo);
                // OfferHelper.TurnDataTable turns the text into the table the report reads, and
                // that table's name serves as the DataMember.
                System.Data.DataTable dtPrint = OfferHelper.TurnDataTable(strPrintText);
                xrReport.DataSource = dtPrint;
                xrReport.DataMember = dtPrint.TableName;
                xrReport.DataAdapter = dtPrint;
                // Opens the report preview instead of printing directly.
                xrReport.ShowPreview();       
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }
        #endregion
        
        #region 数据绑定
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // The data source and columns are cleared before rebinding, so no columns from an
            // earlier binding remain in the lookup.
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
            // Runs in both branches. When the query returns no rows, dt_Send keeps the table from
            // the last load that did return rows.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定物流报价数据
        /// </summary>
        private void BindGridData()
        {
            // Exactly one of the two data sources gets groupControl1 as its panel and the other
            // gets null, so the edit panel follows the selected tab.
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
            // The grid controls are made editable again after every rebind.
            Utility.SetReadOnly(groupControl2.Controls, false);
        }

        /// <summary>
        /// 加载物流报价明细
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            // Handles the site the same way as the two-argument overload. Expressions are loaded
            // through BindFormulas instead: 0 for a saved quotation, 1 for an added copy.
            DataRow[] rowDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rowDisp != null && rowDisp.Length > 0)
            {
                if (rowDisp[0].RowState == DataRowState.Added || row["ISLOAD"].ToString() != "1")
                {
                    string strSite = this.GetDispSite(row["QDA_QDRID"].ToString());

                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rowDisp[0]["DISPSITENAME"].ToString();
                }
            }
            //报价表达式和报价具有关联性
            if (!(row.RowState == DataRowState.Added))
            {
                BindFormulas(0);
            }
            //报价副本表达式和报价没有关联
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);
            }
        }

        //获取派送网点信息
        public string GetDispSite(string strID)
        {
            // Queries the sites of one delivery area, joins their QDA_SITE values into one string,
            // caches it in the area's DISPSITENAME in dt_Disp and returns it. It returns null for
            // a blank id, an empty or failed result, or an exception.
            string strRefSite = strID;
            if (!string.IsNullOrWhiteSpace(strRefSite))
            {
                // This is the cache row that receives the joined site list.
                DataRow[] rowDisp = dt_Disp.Select("QDR_ID='" + strRefSite + "'");
                try
                {
                    Dictionary<string, string> condict= new Dictionary<string, string>();
                    condict.Add("QDA_QDRID", strRefSite);
                    condict.Add("UPDATESTATUS","1");
                    string strcondict = JsonConvertHelper.DicToTableJson(condict, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Reporter_Ser, MethodName.qryT_FINANCE_DISAREA, strcondict);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        //修改缓存中值
                        string strResult = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each site is prefixed with ";", and one more ";" is appended after
                            // the loop. Sites A and B give ";A;B;".
                            strResult = strResult + ";" + dr["QDA_SITE"].ToString();
                        }
                        rowDisp[0]["DISPSITENAME"] = strResult + ";";
                        // Accepting the write keeps this cache update from appearing as a pending
                        // change in dt_Disp.
                        rowDisp[0].AcceptChanges();
                        return rowDisp[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // Any exception, including one from the cache write, is reported as a
                    // server-access failure and returns null.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion 数据绑定

        #region 数据验证
        /// <summary>
        /// 对基础数据进行非空验证
        /// </summary>
        /// <returns>true验证通过 ，否则验证不通过</returns>
        public bool ValitDataBox()
        {
            // Checks the required header fields in a fixed order and stops at the first empty one,
            // showing its message and moving focus to it.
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
            // Both dates are parsed only after both are known to be non-empty. Equal dates pass,
            // and a start after the end fails. DateTime.Parse uses the current culture and throws
            // on text it cannot read.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // The using-site field is checked last, after the date order.
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion 数据验证

    }
}
