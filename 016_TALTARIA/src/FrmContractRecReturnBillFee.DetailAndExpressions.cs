/*
 * Loads the details of a selected quote row: its dispatch-site list and its formula expressions,
 * both fetched from the server, with the formulas put into dt_Formulas and shown through
 * curDataSource3 and gv_Formulas. The selected tab decides which quote table is active:
 * dt_usingResult on tab 0, dt_overResult otherwise. The add, save and key handlers for formulas
 * work only on tab 0, and the add, save and delete handlers refuse to run while dt_usingResult has
 * unsaved changes. Site lists are cached in dt_Disp under DISPSITENAME, and quote rows changed
 * only for display are accepted again so they do not count as pending changes. A formula save
 * splits the pending changes of dt_Formulas into add, update and delete tables, sends them in one
 * request, then reloads the formulas.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmContractRecReturnBillFee : BaseFrm
    {

        /// <summary>
        /// 加载具体的详细信息
        /// </summary>
        /// <param name="row">定位到的数据行</param>
        /// <param name="i">当前循环数与报价列表的当前数之和</param>
        private void LoadDetail(DataRow row, int i)
        {
            #region 加载派件表里的网点
            //因为已经加载了的文件，再次循环时不需要查询；且添加的数据还未有派件单位（一个报价对应多个派件单位），还没保存
            DataRow[] dispRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // Looks up the cached dispatch rows whose QDR_ID equals this quote's QDA_QDRID. Only
            // the first match is used below.
            if (dispRows != null && dispRows.Length > 0)
            {
                // A cached row that is not Added came from the server, so its site list is fetched
                // again through GetDispSite, which also rewrites DISPSITENAME on that cached row.
                // An Added row has no saved sites, so its DISPSITENAME is copied as it stands.
                if (dispRows[0].RowState != DataRowState.Added)
                {
                    //将已经选择的网点加载到相关列中
                    string sitename = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(sitename))
                    {
                        // Records whether the quote row was clean before the display columns are
                        // written, so those writes can be accepted and kept out of GetChanges. The
                        // formula add, save and delete handlers stop while the quote table has
                        // pending changes.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = sitename;
                        // ISLOAD is set to "1" together with the site list.
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    //加载当前派件单位绑定的派件网点    
                    row["QDR_RELATIONSITE"] = dispRows[0]["DISPSITENAME"].ToString();

                }

            }
            #endregion

            #region 查询出报价表达式
            // A saved quote loads formulas by its own QE_ID. A new row with qe_Copy_Index "1"
            // loads the formulas of QE_OLD_ID instead. Any other new row leaves dt_Formulas and
            // the formula grid as they were.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        // The query is sent as a one-row table named T_FINANCE_FORMULAS_QRY, built
                        // from these key/value pairs and serialized to JSON.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                        string conArr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.RIGHT, MethodName.qryT_FINANCE_FORMULAS, conArr);
                        if (Utility.IsTranOK(ds))
                        {


                            dt_Formulas = ds.Tables[0];
                            // If the reply table has no columns, the ten formula columns are added
                            // so the grid binding and the FM_NAME lookup below still find them.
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
                            // Accepting here marks the freshly loaded rows as unchanged, so only
                            // later edits show up in GetChanges when saving.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number holds the largest FM_NAME among the loaded formulas, or
                                // "0" when there are none. For example, rows named 1, 2 and 3 give
                                // "3".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Binds the table, focuses the first formula row, then calls
                            // ModifyData. The cancel handler uses the same sequence.
                            this.curDataSource3.DataSource = dt_Formulas;
                            this.gv_Formulas.MoveFirst();

                            this.curDataSource3.ModifyData();

                        }
                        else
                        {
                            // A failed transfer only shows a message; dt_Formulas and number keep
                            // their previous values.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        // Same query as above, keyed by the source quote's id rather than QE_ID,
                        // so a copied quote starts out with the original's formulas.
                        dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string conArr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.RIGHT, MethodName.qryT_FINANCE_FORMULAS, conArr);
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
                            this.curDataSource3.DataSource = dt_Formulas;
                            this.gv_Formulas.MoveFirst();

                            this.curDataSource3.ModifyData();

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
            #endregion
        }

        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The header fields are checked before any server call. An invalid field gets the
            // focus, and nothing is queried.
            if (!ValitDataBox())
                return;
            try
            {
                StringBuilder sb = new StringBuilder();

                // Tab 0 checks active quotes with qry_Type 1. The other tab checks expired quotes
                // with qry_Type 2 and also sends the current time as QE_ENDDATE.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");
                    string conArr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsqry = HttpHelper.TransData(ServerName.RIGHT, MethodName.qryRepeatQprice, conArr);
                    if (Utility.IsTranOK(dsqry) && Utility.GetRowCount(dsqry.Tables[0]) > 0)
                    {
                        dt_usingResult = dsqry.Tables[0];
                        // Rows with HINT_INDEX '1' mark the duplicate. Only the first one is
                        // described in the message and then removed from the table; the remaining
                        // rows are bound to the grid.
                        DataRow[] rowdatas = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rowdatas.Length > 0)
                        {
                            sb.Append("详细：报价数据重复." + '\n');
                            sb.Append("报价名称：" + rowdatas[0]["QE_NAME"].ToString() + '\n');
                            sb.Append("寄件区域：" + rowdatas[0]["QSA_QSRNAME"].ToString() + '\n');
                            sb.Append("寄件网点：" + rowdatas[0]["QSA_SITE"].ToString() + '\n');
                            sb.Append("派件网点：" + rowdatas[0]["QDA_SITE"].ToString() + '\n');
                            sb.Append("运输方式：" + rowdatas[0]["QE_CLASS"].ToString() + '\n');
                            sb.Append("项目客户：" + rowdatas[0]["UPDATEMAN"].ToString() + '\n');
                            sb.Append("使用网点：" + rowdatas[0]["QE_USERSITENAME"].ToString() + '\n');
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rowdatas[0]);
                        }
                        // LoadDetail later writes into these columns when a row is focused.
                        // AcceptChanges afterwards leaves the table with no pending changes, so
                        // the handlers that test GetChanges are not blocked.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");

                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;

                    }
                    else
                    {
                        // Reached both for a failed reply and for a reply with no rows.
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    string conArr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsqry = HttpHelper.TransData(ServerName.RIGHT, MethodName.qryRepeatQprice, conArr);
                    if (Utility.IsTranOK(dsqry) && Utility.GetRowCount(dsqry.Tables[0]) > 0)
                    {


                        dt_overResult = dsqry.Tables[0];
                        DataRow[] rowdatas = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rowdatas.Length > 0)
                        {
                            sb.Append("详细：报价数据重复." + '\n');
                            sb.Append("报价名称：" + rowdatas[0]["QE_NAME"].ToString() + '\n');
                            sb.Append("寄件区域：" + rowdatas[0]["QSA_QSRNAME"].ToString() + '\n');
                            sb.Append("寄件网点：" + rowdatas[0]["QSA_SITE"].ToString() + '\n');
                            sb.Append("派件网点：" + rowdatas[0]["QDA_SITE"].ToString() + '\n');
                            sb.Append("运输方式：" + rowdatas[0]["QE_CLASS"].ToString() + '\n');
                            sb.Append("项目客户：" + rowdatas[0]["UPDATEMAN"].ToString() + '\n');
                            sb.Append("使用网点：" + rowdatas[0]["QE_USERSITENAME"].ToString() + '\n');
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(rowdatas[0]);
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
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 增加表达式
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The caption of the clicked button is the text that gets inserted.
            SimpleButton sampleTextBtn = sender as SimpleButton;

            // Maps the caret into the trimmed text: the count of leading blanks is subtracted, and
            // the result is clamped between 0 and the trimmed length. For the text "  a+b" with
            // the caret at 4, two blanks are subtracted, point is 2, and the caption goes between
            // "a+" and "b".
            int point = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int length = this.txt_FM_EXPRESSION.Text.Trim().Length;
            //在文本框中指定的位置插入
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, point) + sampleTextBtn.Text
                    + this.txt_FM_EXPRESSION.Text.Trim().Substring(point, length - point);
            // The text is written back trimmed, so blanks around it are dropped. The caret ends at
            // point + 1, which is right after the caption only when the caption is one character
            // long.
            this.txt_FM_EXPRESSION.Focus();
            this.txt_FM_EXPRESSION.SelectionStart = point + 1;//将选中内容的开头索引设置为插入内容后的下一个位置
            this.txt_FM_EXPRESSION.SelectionLength = 0;//在初始情况下我们规定不选中文本
        }


        /// <summary>
        /// 增加文本项
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton sampleTextBtn = sender as SimpleButton;

            // Same caret mapping and insertion as btn_LessThan_Click, applied to txt_FM_TEXT.
            int point = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int length = this.txt_FM_TEXT.Text.Trim().Length;
            //在文本框中指定的位置插入
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, point) + sampleTextBtn.Text
                    + this.txt_FM_TEXT.Text.Trim().Substring(point, length - point);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = point + 1;//将选中内容的开头索引设置为插入内容后的下一个位置
            this.txt_FM_TEXT.SelectionLength = 0;//在初始情况下我们规定不选中文本
        }

        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are maintained only on tab 0; on the other tab this button does nothing.
            if (this.tabInfo.SelectedTabPageIndex == 1)
                return;
            //如果左边没有数据，则右边不进行操作
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //如果左边的数据没有保存，则右边也不做操作
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // If the focused formula row is still unsaved, it must pass ValidData and go through
            // SaveFormulas before another row is added. A failed check cancels the add.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    //当前行是新增且数据没有保存，此时不能再新增行
                    if (row.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            return;

                        }
                        //进行保存操作，之所以拿出来写单独的函数，是为了方便以后保存
                        SaveFormulas();
                    }
                }
            }
            // Reached when there are no formulas, when no row is focused, when the focused row is
            // already saved, or after SaveFormulas has run.
            AddFormulasNewRow();
        }

        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Same tab rule as the add button. An empty formula list also ends the save without a
            // message.
            if (this.tabInfo.SelectedTabPageIndex == 1)
                return;

            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;

            }

            //判断左边的数据是否保存了，保存了才可以对右边的数据进行操作
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;

            }
            else
            {
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;

                }
            }
            //更新数据源
            this.gv_Formulas.UpdateCurrentRow();
            // UpdateCurrentRow above pushes the grid's pending cell edit into dt_Formulas so this
            // check sees it. With nothing changed, the save ends quietly.
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            // ValidDateSave has to pass before anything is saved locally or sent to the server.
            if (!ValidDateSave())
            {
                return;

            }
            try
            {
                //保存公式表达式
                SaveFormulas();

                // Three empty copies of the formula schema receive the pending rows by row state.
                // For example, one new, one edited and one removed formula give one row in each
                // table.
                DataTable AddDataTale = dt_Formulas.Clone();
                DataTable UpdateDataTale = dt_Formulas.Clone();
                DataTable DelDataTale = dt_Formulas.Clone();
                // GetChanges returns a separate table, so changing row states in the loop below
                // does not touch dt_Formulas itself.
                DataTable TableId = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(TableId) > 0)
                    foreach (DataRow dr in TableId.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                            AddDataTale.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified)
                            UpdateDataTale.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // The current values of a Deleted row cannot be read. Its changes are
                            // therefore rejected on the copy, which restores the original values,
                            // including its id, before the row is imported into the delete table.
                            dr.RejectChanges();
                            DelDataTale.ImportRow(dr);
                        }
                    }
                // These table names tell the server which rows to insert, update and delete. All
                // three tables go into one JSON payload, even when some are empty.
                AddDataTale.TableName = "T_FINANCE_FORMULAS_ADD";
                UpdateDataTale.TableName = "T_FINANCE_FORMULAS_UPT";
                DelDataTale.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                if (AddDataTale != null)
                    ds.Tables.Add(AddDataTale);
                if (UpdateDataTale != null)
                    ds.Tables.Add(UpdateDataTale);
                if (DelDataTale != null)
                    ds.Tables.Add(DelDataTale);
                string ds1 = JsonConvertHelper.MassDataSetConvertJson(ds);
                //传输数据给服务器

                DataSet _ds = HttpHelper.TransData(ServerName.RIGHT, MethodName.saveFormulas, ds1);
                // On success the flag is reset and BindFormulas(0) reloads the list. On failure
                // dt_Formulas keeps its pending changes.
                if (Utility.IsTranOK(_ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flagFormulas = 0;
                    BindFormulas(flagFormulas);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e1)
            {
                XtraMessageBox.Show(e1.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            //失去焦点了，要把状态也同时更改
            flagFormulas = 0;
            // Cancels through curDataSource3, then focuses the first row and calls ModifyData, the
            // same sequence used after a load.
            curDataSource3.CancelData();
            this.gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Like the add and save handlers, deleting waits until the quote table has no unsaved
            // changes. Unlike them, it does not check the tab.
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
            // A row that was never saved is removed directly, because Delete on an Added row drops
            // it from the table. A saved row is passed to curDataSource3.DeleteData, and only when
            // the grid has a selection.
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
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only on tab 0 and only when at least one quote is loaded. Typing into a blank
            // box while there are no formulas first creates a formula row through
            // AddFormulasNewRow.
            if (this.tabInfo.SelectedTabPageIndex == 0)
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
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 打印报价网点
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // OfferHelper.TurnDataTable turns the memo text into a table, which becomes the
            // report's data source, member and adapter. The report receives the user's site and
            // employee name as parameters and opens as a preview.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string htmlstring = me_SiteText.Text;
                string[] paras = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rpt = new XrReportCenterBigGoods(paras);
                DataTable dataTable = OfferHelper.TurnDataTable(htmlstring);
                rpt.DataSource = dataTable;
                rpt.DataMember = dataTable.TableName;
                rpt.DataAdapter = dataTable;
                rpt.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
        /// <summary>
        /// 绑定寄件区域下拉框
        /// </summary>
        private void BindSendArea()
        {
            // Fetches the send areas for the current fee type. A non-empty result is cached in
            // dt_Send and bound with QSR_ID as the value and QSR_RELATIONNAME as the display text;
            // otherwise the lookup is only cleared.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                //存永久数据
                dt_Send = dt;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME",
                    txt_SendArea);
            }
            else
            {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            // Runs after either branch, on whatever table dt_Send holds at that point.
            dt_Send.AcceptChanges();

        }
        /// <summary>
        /// 根据不同的筛选方式是不同的信息，不能重用
        /// </summary>
        private void BindGridData()
        {
            //绑定已生效报价数据
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // Tab 0 loads active quotes into dt_usingResult through curDataSource1. The other
                // tab loads expired quotes into dt_overResult through curDataSource2.
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                //将左边的数据源交给审核数据的控件
                this.curDataSource1.CurPanelControl = groupControl1;
                //置空右边的数据源防止审核左边的数据时右边的数据也进行了审核操作（可能不会出现这样的情况）
                this.curDataSource2.CurPanelControl = null;

                //将返回的数据源绑定到数据源控件中
                this.curDataSource1.DataSource = dt_usingResult;
                //给数据表设置数据权限
                this.curDataSource1.SetLockRow(false);
            }
            //绑定已失效报价数据
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                //将右边的数据源交给审核数据的控件
                this.curDataSource1.CurPanelControl = null;
                //置空左边的数据源防止审核左边的数据时右边的数据也进行了审核操作（可能不会出现这样的情况）
                this.curDataSource2.CurPanelControl = groupControl1;

                //将返回的数据源绑定到数据源控件中
                this.curDataSource2.DataSource = dt_overResult;
                //给数据表设置数据权限
                this.curDataSource2.SetLockRow(false);
            }
            //解绑控件
            Utility.SetReadOnly(groupControl2.Controls, false);


            // After binding, the send-area box takes the focused row's value from the column whose
            // name is stored in its Tag. LoadDetail then fills that row's sites and formulas, and
            // the grid moves to its first row.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                this.gv_UsingQprice.MoveFirst();
            }
            else
            {

                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }

                }
                this.gv_OverDueQprice.MoveFirst();
            }
        }
        /// <summary>
        /// 加载派件单位
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
          

            #region 加载派件表里的网点

            //因为已经加载了的文件，再次循环时不需要查询；且添加的数据还未有派件单位（一个报价对应多个派件单位），还没保存
            DataRow[] dispRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // Same site lookup as in the two-argument overload: cached rows already saved are
            // refreshed from the server, and new ones reuse their DISPSITENAME.
            if (dispRows != null && dispRows.Length > 0)
            {
                if (dispRows[0].RowState != DataRowState.Added)
                {
                    //将已经选择的网点加载到相关列中
                    string sitename = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(sitename))
                    {
                        // Writes that only serve the display are accepted again on a clean row, so
                        // the quote table shows no pending changes.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = sitename;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    //加载当前派件单位绑定的派件网点
                    row["QDR_RELATIONSITE"] = dispRows[0]["DISPSITENAME"].ToString();

                }
            }
            #endregion
            #region 加载表达式
            // A saved quote binds its own formulas with BindFormulas(0), and a new copy with
            // qe_Copy_Index "1" uses BindFormulas(1). Other new quotes leave the formula grid
            // untouched.
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);

            }
            #endregion
        }


        /// <summary>
        /// 获取客户使用的返单费派费用的报价的派件网点
        /// </summary>
        /// <param name="strID">报价派件间关联ID</param>
        public string GetDispSite(string strID)
        {
            string strSites = strID;
            // An empty or blank id returns null without any query.
            if (!(string.IsNullOrWhiteSpace(strSites)))
            {
                // The first matching cached dispatch row receives the joined site list. Callers
                // reach this only after finding such a row; without one, the indexing below
                // throws, and the catch shows a message and returns null.
                DataRow[] dispRows = dt_Disp.Select("QDR_ID='" + strSites + "'");
                try
                {

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strSites);
                    dic.Add("UPDATESTATUS", "1");
                    string conArr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.RIGHT, MethodName.qryT_FINANCE_DISAREA, conArr);
                    // Success needs a reply that has rows. Each QDA_SITE is prefixed with ';' and
                    // a final ';' is added, so sites A and B give ";A;B;".
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string sitename = string.Empty;
                        DataTable sitetable = ds.Tables[0];
                        foreach (DataRow item in sitetable.Rows)
                        {
                            sitename = sitename + ";" + item["QDA_SITE"].ToString();
                        }
                        dispRows[0]["DISPSITENAME"] = sitename + ";";
                        // Accepting keeps the cached dispatch row free of pending changes after
                        // the write, and the stored value is what gets returned.
                        dispRows[0].AcceptChanges();
                        return dispRows[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        // With no reply rows there is no site list, and LoadDetail then leaves the
                        // quote row's site column unchanged.
                        return null;
                    }
                }
                catch (Exception)
                {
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
        /// 非表达式验证
        /// </summary>
        public bool ValitDataBox()
        {
            // The checks run in a fixed order and stop at the first failure, which shows a message
            // and focuses that field: name, start time, end time, start not after end, then using
            // site.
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
