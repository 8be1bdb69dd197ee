/*
 * Maintains the detail side of a fee-quote form: it fills the quote grids for the current tab,
 * loads each quote's formula rows and relation sites from the server, lets the user edit formula
 * text, and sends formula changes back in one batch. A quote row reaches the detail side through
 * BindGridData, which calls LoadDetail; LoadDetail fills QDR_RELATIONSITE through GetDispSite and
 * fills dt_Formulas, which curDataSource3 binds to gv_Formulas. The handlers share dt_usingResult,
 * dt_overResult, dt_Formulas, dt_Disp, number and flagFormulas. Formula actions act only on tab 0,
 * and most of them stop while dt_usingResult still has unsaved changes.
 */
#region << 命名空间引用 >>
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
#endregion

namespace TALTARIA
{
    public partial class FrmHeadPayDispFee : BaseFrm
    {
        /// <summary>
        /// 加载细表
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row, int i)
        {
            //获取关联网点
            DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // Only quotes whose dispatch-region id appears in dt_Disp get a relation-site value;
            // otherwise the column is left as it is.
            if (dr != null && dr.Length > 0)//如果主表需要修改关联网点，细表重新取值
            {
                // A dt_Disp row that exists only on the client cannot be queried on the server, so
                // in that case its locally held DISPSITENAME is copied instead.
                if (dr[0].RowState != DataRowState.Added)//没有增加状态才判 是否加载
                {
                    string strDisp = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDisp))//加载出的值不为空
                    {
                        // The state is read before the two writes below because the writes turn an
                        // Unchanged row into Modified; calling AcceptChanges afterwards keeps a
                        // plain load from looking like an edit, which would otherwise trip the
                        // GetChanges checks in the formula handlers.
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDisp;
                        row["ISLOAD"] = "1";//只加载，不修改
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else //增加状态下
                {
                    // Added dt_Disp rows keep their site list in DISPSITENAME, so no server call
                    // is made here.
                    row["QDR_RELATIONSITE"] = dr[0]["DISPSITENAME"].ToString();
                }           
            }
            
            //获得表达式数据源
            if (row.RowState != DataRowState.Added)
            {
                // Saved quote rows load their formulas by their own QE_ID; the branch further
                // below covers new rows copied from another quote.
                try
                {
                    // Filter values travel as a one-row table named T_FINANCE_FORMULAS_QRY, built
                    // from the dictionary by JsonConvertHelper.
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                        string para = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsReturn = HttpHelper.TransData(ServerName.WAYBILLQUERY, MethodName.qryT_FINANCE_FORMULAS, para);
                        if (Utility.IsTranOK(dsReturn))
                        {
                            dt_Formulas = dsReturn.Tables[0];
                            // An empty result can arrive with no columns, so the ten formula
                            // columns are added to give the grid and the editors a schema to bind
                            // to.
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
                            // Committing the fresh table makes every loaded row Unchanged, so
                            // GetChanges later reports only the user's edits.
                            dt_Formulas.AcceptChanges();

                        //构造递增规则编号
                        if (dt_Formulas == null || dt_Formulas.Rows.Count == 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the largest FM_NAME found by DataTable.Compute, or "0"
                            // when there are no formulas, and serves as the base for new rule
                            // numbers.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        // The table is bound and the first row focused before ModifyData is
                        // called; btn_Cancel_Click repeats the same MoveFirst-then-ModifyData
                        // order.
                        curDataSource3.DataSource = dt_Formulas;
                       
                            gv_Formulas.MoveFirst();

                            curDataSource3.ModifyData();

                        }
                        else
                        {
                            // A failed transfer leaves dt_Formulas and number as they were from
                            // the previous load.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //增加可拷贝数据
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                // New rows flagged with qe_Copy_Index "1" take their formulas from the quote they
                // were copied from, looked up by QE_OLD_ID; other new rows load nothing.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string para = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsReturn = HttpHelper.TransData(ServerName.WAYBILLQUERY, MethodName.qryT_FINANCE_FORMULAS, para);
                        if (Utility.IsTranOK(dsReturn))
                        {
                            dt_Formulas = dsReturn.Tables[0];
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

                            //构造递增规则编号
                            if (dt_Formulas == null || dt_Formulas.Rows.Count == 0)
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
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 检查同类数据
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            //保存时验证数据
            if (!ValitDataBox()) return;
            // The header fields are checked before the try block, so an input error stops the
            // check without any server call.
            StringBuilder str = new StringBuilder();
            try
            {
                // Tab 0 checks current quotes with qry_Type "1"; the other tab checks overdue
                // quotes with qry_Type "2" and also sends the current time as QE_ENDDATE.
                if (tabInfo.SelectedTabPageIndex == 0)//No.1  有效报价验证
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");
                    string para = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsReturn = HttpHelper.TransData(ServerName.WAYBILLQUERY, MethodName.qryRepeatQprice, para);
                    // Three outcomes follow: rows returned, transfer failed, or success with no
                    // rows, which is reported as no duplicate quotes.
                    if (Utility.IsTranOK(dsReturn) && Utility.GetRowCount(dsReturn.Tables[0]) > 0)
                    {
                        dt_usingResult = dsReturn.Tables[0];
                        // The server marks one row with HINT_INDEX '1' as the summary of the
                        // duplicate; its fields make up the message, and it is then taken out of
                        // the table so only the other rows reach the grid.
                        DataRow[] drs = dt_usingResult.Select("HINT_INDEX = '1'");//提示性数据是第一行
                        if (drs.Length > 0)
                        {
                            str.Append("详细：报价数据重复." + "\n");
                            str.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            str.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            str.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            str.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            str.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            str.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            str.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(str.ToString(), ShowMessage.SystemTips,
                            MessageBoxButtons.OK);
                            // Rows.Remove drops the row outright rather than marking it Deleted,
                            // so it leaves no pending change behind.
                            dt_usingResult.Rows.Remove(drs[0]);
                        }
                        // These are the columns LoadDetail writes to; DataTable.Columns.Add throws
                        // DuplicateNameException if the server already returned one of them, and
                        // the catch below would then show that message.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // AcceptChanges leaves dt_usingResult with no pending changes, which the
                        // formula handlers require before they will act.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(dsReturn))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                else
                {
                    // Same steps as the tab 0 branch, but the rows go to dt_overResult and
                    // gc_OverDueQprice.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    string para = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsReturn = HttpHelper.TransData(ServerName.WAYBILLQUERY, MethodName.qryRepeatQprice, para);
                    if (Utility.IsTranOK(dsReturn) && Utility.GetRowCount(dsReturn.Tables[0]) > 0)
                    {
                        dt_overResult = dsReturn.Tables[0];
                        DataRow[] drs = dt_overResult.Select("HINT_INDEX = '1'");
                        if (drs.Length > 0)
                        {
                            str.Append("详细：报价数据重复." + "\n");
                            str.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            str.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            str.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            str.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            str.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            str.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            str.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(str.ToString(), ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(drs[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(dsReturn))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 小于比较符号
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // The text is trimmed before the insert, so the caret is shifted left by the count of
            // leading spaces and clamped to 0 through the trimmed length; for "  a<b " with the
            // caret at 4, the offset is 2, giving index 2 and the result "a<" + button text + "b".
            int selectStart = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int strLength = txt_FM_EXPRESSION.Text.Trim().Length;
            // The button's own caption is the text inserted, so one handler can serve any operator
            // button wired to it.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, selectStart) + btn.Text
            + txt_FM_EXPRESSION.Text.Trim().Substring(selectStart, strLength - selectStart);
            txt_FM_EXPRESSION.Focus();
            // The caret moves one character past the insert point, which lands right after the
            // inserted text only when the caption is a single character.
            txt_FM_EXPRESSION.SelectionStart = selectStart + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;

        }

        /// <summary>
        /// 加号
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Same caret arithmetic as btn_LessThan_Click, applied to txt_FM_TEXT instead of
            // txt_FM_EXPRESSION.
            int selectStart = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int strLength = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, selectStart) + btn.Text
            + txt_FM_TEXT.Text.Trim().Substring(selectStart, strLength - selectStart);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = selectStart + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 挂载新行
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are edited only for current quotes, so on the overdue tab the button does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Quote edits must be saved before formulas are added, because the formulas belong
                // to a quote that must already exist on the server.
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips,
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (dt_Formulas.Rows.Count > 0)
                    {
                        DataRow dr = gv_Formulas.GetFocusedDataRow();
                        if (dr != null)
                        {
                            // A focused row that has not been saved yet is validated and saved
                            // through SaveFormulas before another row is added; if it fails
                            // validation, no new row is added.
                            if (dr.RowState == DataRowState.Added)
                            {
                                //表达式验证
                                if (!ValidData())
                                {
                                    return;
                                }
                                SaveFormulas();
                            }
                        }
                    }

                    // Also reached when there are no formula rows yet or the focused row is
                    // already saved.
                    AddFormulasNewRow();
                }
            }
        }

        /// <summary>
        /// 保存表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // The same guards as adding a formula: tab 0 only, formulas present, quotes present
            // and quote edits saved.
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
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips,
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Posts any value still in the grid editor to the row, so the GetChanges check
                    // that follows sees it.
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

                        //保存
                        SaveFormulas();

                        // Clones copy only the schema, giving three empty tables that sort the
                        // changes into adds, updates and deletes.
                        DataTable dt_Add = dt_Formulas.Clone();
                        DataTable dt_Upt = dt_Formulas.Clone();
                        DataTable dt_Del = dt_Formulas.Clone();
                        // GetChanges returns a separate table, so the RejectChanges call below
                        // does not affect dt_Formulas itself.
                        DataTable dt_Par = dt_Formulas.GetChanges();
                        if (Utility.GetRowCount(dt_Par) > 0)
                        {
                            foreach (DataRow dr in dt_Par.Rows)
                            {
                                if (dr.RowState == DataRowState.Added)
                                {
                                    dt_Add.ImportRow(dr);
                                }
                                if (dr.RowState == DataRowState.Modified)
                                {
                                    dt_Upt.ImportRow(dr);
                                }
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    // A Deleted row's current values cannot be read, so
                                    // RejectChanges restores its original values on the copy
                                    // before it is imported into the delete table.
                                    dr.RejectChanges();
                                    dt_Del.ImportRow(dr);
                                }
                            }
                        }

                        // The three table names label the add, update and delete sets inside the
                        // JSON sent to saveFormulas.
                        dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                        dt_Upt.TableName = "T_FINANCE_FORMULAS_UPT";
                        dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                        DataSet ds = new DataSet();
                        ds.Tables.Add(dt_Add);
                        ds.Tables.Add(dt_Upt);
                        ds.Tables.Add(dt_Del);
                        string str = JsonConvertHelper.MassDataSetConvertJson(ds);
                        DataSet dsReturn = HttpHelper.TransData(ServerName.WAYBILLQUERY, MethodName.saveFormulas, str);
                        if (Utility.IsTranOK(dsReturn))
                        {
                            XtraMessageBox.Show("保存成功", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // After a successful save the formulas are bound again through
                            // BindFormulas(0), the same call LoadDetail makes for a saved quote
                            // row.
                            flagFormulas = 0;
                            BindFormulas(0);
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 取消表达式
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Discards pending formula edits through curDataSource3, then refocuses the first row
            // and calls ModifyData, the same order used after loading.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除表达式数据
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is blocked while quote rows hold unsaved changes, matching the add and save
            // handlers.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips,
               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // Calling Delete on an Added row removes it from the table at once, so an unsaved
            // formula simply disappears and nothing is sent to the server.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            try
            {
                // Saved rows are deleted only through curDataSource3, and only when the grid has a
                // selection.
                if (gv_Formulas.SelectedRowsCount > 0)
                {
                    curDataSource3.DeleteData();
                }
                else
                {
                    XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 表达式数据框键盘按下事件
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing is checked only on tab 0; on the other tab the key is ignored here.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }
            // When there are no formula rows and the box is blank, the first key press creates a
            // new formula row, so typing starts a record without pressing the add button.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// Prints the text in me_SiteText as a report preview, with the user's owner site and
        /// employee name passed to the report.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string stringint = me_SiteText.Text;
                string[] arr = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods XtraReport1 = new XrReportCenterBigGoods(arr);
                // OfferHelper.TurnDataTable turns the entered text into the table the report uses
                // for DataSource, DataMember and DataAdapter.
                DataTable dt2 = OfferHelper.TurnDataTable(stringint);
                XtraReport1.DataSource = dt2;
                XtraReport1.DataMember = dt2.TableName;
                XtraReport1.DataAdapter = dt2;
                XtraReport1.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定寄件省份
        /// </summary>
        private void BindSendArea()
        {
            // On a non-empty result the old data source and lookup columns are cleared before
            // binding again, with QSR_ID as the value and QSR_RELATIONNAME as the display text.
            var dtRt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dtRt) > 0)
            {
                dt_Send = dtRt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // An empty result clears the lookup but leaves dt_Send holding the table from the
                // previous call.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定表格数据
        /// </summary>
        private void BindGridData()
        {
            // Each tab has its own data source; only the active one is given groupControl1 as its
            // panel, so the shared edit panel follows a single grid at a time.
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
            // The controls in groupControl2 are made editable again whenever the grids are
            // rebound.
            Utility.SetReadOnly(groupControl2.Controls,false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag names the grid column whose value fills the send-area box.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    // Details load for the row focused right after binding, before MoveFirst moves
                    // the focus.
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                        LoadDetail(dr);
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                        LoadDetail(dr);
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 加载细表
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Relation-site handling matches the two-argument LoadDetail; the formula query
            // differs, and here it goes through BindFormulas.
            DataRow[] dr_Disp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dr_Disp != null && dr_Disp.Length > 0)
            {
                if (dr_Disp[0].RowState != DataRowState.Added)
                {
                    //获取关联网点
                    string strDisp = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDisp))
                    {
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDisp;
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = dr_Disp[0]["DISPSITENAME"].ToString();
                }
            }
          
            //获得表达式数据源
            if (row.RowState != DataRowState.Added)
            {
                // The argument picks the source: 0 for a saved quote row, 1 for a new row flagged
                // as a copy; other new rows load no formulas.
                BindFormulas(0);
            }
            //增加可拷贝数据
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);
            }

        }

        /// <summary>
        /// 获取关联网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // A blank id returns null without a lookup or server call.
            string strRetValue = strID;
            if (!string.IsNullOrWhiteSpace(strRetValue))
            {
                DataRow[] dr_Disp = dt_Disp.Select("QDR_ID='" + strRetValue + "'");

                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strRetValue);
                    dic.Add("UPDATESTATUS", "1");
                    string para = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet dsReturn = HttpHelper.TransData(ServerName.WAYBILLQUERY, MethodName.qryT_FINANCE_DISAREA, para);
                    // Success needs both a good transfer and at least one row; any other result
                    // returns null, and callers then leave QDR_RELATIONSITE unchanged.
                    if (Utility.IsTranOK(dsReturn) && Utility.GetRowCount(dsReturn) > 0)
                    {
                        string strArea = string.Empty;
                        DataTable dt = dsReturn.Tables[0];
                        foreach (DataRow row in dt.Rows)
                        {
                            // Each site is prefixed with ";" and one more ";" is added at the end,
                            // so sites A and B give ";A;B;".
                            strArea += ";" + row["QDA_SITE"].ToString();
                        }
                        // The result is cached in the first matching dt_Disp row and committed, so
                        // the update does not count as a pending change there.
                        dr_Disp[0]["DISPSITENAME"] = strArea + ";";
                        dr_Disp[0].AcceptChanges();
                        return dr_Disp[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // Any exception inside the try shows the same server-failure message and
                    // returns null.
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
        /// 保存时数据验证
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Fields are checked in order and only the first failure is reported; its control
            // receives focus and the method returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }

    }
}
