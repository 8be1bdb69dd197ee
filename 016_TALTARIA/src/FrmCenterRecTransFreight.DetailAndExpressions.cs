/*
 * Maintains freight quotes and the formula expressions attached to each quote, exchanging
 * DataTables with the server through HttpHelper.TransData and binding them to grids through
 * curDataSource1/2/3. The tab index of tabInfo picks the data set: tab 0 works on in-use quotes in
 * dt_usingResult, tab 1 on expired quotes in dt_overResult, and formula editing is allowed only on
 * tab 0. When a quote row is loaded, LoadDetail fills its dispatch-site text from the dt_Disp
 * cache or from GetDispSite, then loads formulas into dt_Formulas. Formula add, save and delete
 * all refuse to run while dt_usingResult has pending changes. Saving splits dt_Formulas' changes
 * into add, update and delete tables sent in one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmCenterRecTransFreight : BaseFrm
    {
        /// <summary>
        /// 根据报价加载派件网点和报价表达式
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {


            // Finds the cached dispatch-area row for this quote; the quote's QDA_QDRID is matched
            // against QDR_ID in dt_Disp.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                // A server fetch happens only for a cached row that is not newly added, and only
                // while the quote's ISLOAD is not "1"; once a fetch returns text, ISLOAD becomes
                // "1" and later loads of the same quote reuse DISPSITENAME from the cache instead.
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSite))
                    {
                        row["QDR_RELATIONSITE"] = strDispSite;
                        row["ISLOAD"] = "1";
                        // AcceptChanges keeps the filled-in display columns from showing up as a
                        // pending edit in GetChanges(), which is what the formula buttons check
                        // before allowing work.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    // Cached or newly added dispatch rows supply the site text directly; here the
                    // quote row's change is not accepted.
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }

            // A new (Added) quote loads formulas only when qe_Copy_Index is "1", and then it
            // queries by QE_OLD_ID, the quote it was copied from; an existing quote queries by its
            // own QE_ID in the else branch.
            if (row.RowState == DataRowState.Added)
            {
                if (row.RowState == DataRowState.Added)
                {
                    if (row["qe_Copy_Index"].ToString() == "1")
                    {
                        try
                        {
                            if (row != null)
                            {
                                //获取数据
                                Dictionary<string, string> paramData = new Dictionary<string, string>();
                                // Every query request in this file sends UPDATESTATUS "1" along
                                // with its filter fields.
                                paramData.Add("UPDATESTATUS", "1");
                                //获取复制的报价ID
                                paramData.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                                string json = JsonConvertHelper.DicToTableJson(paramData, "T_FINANCE_FORMULAS_QRY");

                                // The request is synchronous, so the form waits for the server
                                // before the grid is rebound.
                                DataSet ds = HttpHelper.TransData(ServerName.CONS, MethodName.qryT_FINANCE_FORMULAS, json);

                                if (Utility.IsTranOK(ds))
                                {
                                    dt_Formulas = ds.Tables[0];
                                    // An empty result can come back with no columns at all; the
                                    // ten formula columns are then added so code that reads these
                                    // fields by name, such as the MAX(FM_NAME) compute, still
                                    // finds them.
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
                                    // Marking the loaded rows Unchanged means a later GetChanges()
                                    // on dt_Formulas returns only what the user edits after this
                                    // load.
                                    dt_Formulas.AcceptChanges();
                                    if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                    {
                                        number = "0";
                                    }
                                    else
                                    {
                                        // number keeps the largest FM_NAME as text, or "0" when
                                        // there are no formula rows; Compute returns an object, so
                                        // ToString turns it into that text.
                                        number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                    }
                                    // Binding, moving focus to the first row and then calling
                                    // ModifyData is the same sequence used after every formula
                                    // load in this file.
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
                            // Any exception during the request or binding is shown as a message
                            // instead of propagating out of the row load.
                            XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }


            }
            else
            {
                // The branch for existing quotes does the same load as the copy branch, differing
                // only in using QE_ID as FM_QEID.
                try
                {
                    if (row != null)
                    {
                        //获取数据
                        Dictionary<string, string> paramData = new Dictionary<string, string>();
                        paramData.Add("UPDATESTATUS", "1");
                        paramData.Add("FM_QEID", row["QE_ID"].ToString());

                        string json = JsonConvertHelper.DicToTableJson(paramData, "T_FINANCE_FORMULAS_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.CONS, MethodName.qryT_FINANCE_FORMULAS, json);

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
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// 查询重复报价
        /// 1.当前使用报价开始时间与未过期报价相同的数据
        /// 2.当前过期报价已过期时间与未过期报价相同的数据
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The header fields must all be filled and the dates ordered before a duplicate check
            // is sent.
            if (!ValitDataBox()) return;
            try
            {
                StringBuilder sb = new StringBuilder();
                // Tab 0 checks in-use quotes with qry_Type "1"; the other tab checks expired
                // quotes with qry_Type "2" and also sends the current time.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> paramData = new Dictionary<string, string>();
                    paramData.Add("UPDATESTATUS", "1");
                    paramData.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    paramData.Add("QE_FEETYPE", strFeeType);
                    paramData.Add("qry_Type", "1");

                    string param = JsonConvertHelper.DicToTableJson(paramData, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.CONS, MethodName.qryRepeatQprice, param);
                    // The short-circuit means ds.Tables[0] is only read after IsTranOK succeeds.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];

                        // The first row flagged HINT_INDEX '1' is reported field by field in a
                        // message and then removed, so it never reaches the grid; any further
                        // flagged rows stay in the table.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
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
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // These columns give LoadDetail somewhere to write the site text and load
                        // flag; Columns.Add throws DuplicateNameException if the server already
                        // sent a column by that name, and that lands in the catch below.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // AcceptChanges leaves every row Unchanged, so the formula buttons, which
                        // check dt_usingResult.GetChanges(), are not blocked by the freshly loaded
                        // result.
                        dt_usingResult.AcceptChanges();
                        curDataSource1.DataSource = dt_usingResult;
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
                else
                {
                    Dictionary<string, string> paramData = new Dictionary<string, string>();
                    paramData.Add("UPDATESTATUS", "1");
                    paramData.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    paramData.Add("QE_FEETYPE", strFeeType);
                    // The current time goes out in "yyyy-MM-dd HH:mm:ss" form as QE_ENDDATE.
                    paramData.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    paramData.Add("qry_Type", "2");

                    string param = JsonConvertHelper.DicToTableJson(paramData, "T_FINANCE_QPRICE_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.CONS, MethodName.qryRepeatQprice, param);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] rowEmpty = dt_overResult.Select("HINT_INDEX = '1'");

                        if (rowEmpty.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + rowEmpty[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + rowEmpty[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + rowEmpty[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + rowEmpty[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + rowEmpty[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + rowEmpty[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + rowEmpty[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(rowEmpty[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        // The expired-quote result is bound to curDataSource2, mirroring how tab 0
                        // binds to curDataSource1.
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
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 报价小于/大于/小于等于/大于等于
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The button's own caption is the text inserted, so one handler serves each comparison
            // button.
            SimpleButton btn = sender as SimpleButton;

            //获取当前光标位置
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            //获取文本框长度
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            //表达式插入字符
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(index, length - index);
            txt_FM_EXPRESSION.Focus();
            // The caret is set one position past the insertion point after focus returns to the
            // box.
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;

        }

        /// <summary>
        ///  加号按钮点击
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;


            //获取当前光标位置
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            //获取文本框长度
            int length = txt_FM_TEXT.Text.Trim().Length;
            //表达式插入字符
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(index, length - index);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;

        }

        /// <summary>
        /// 报价表达式新增
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on the in-use tab.
            if (tabInfo.SelectedTabPageIndex == 1) return;
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any pending change in the quote grid blocks adding a formula until the quote is
            // saved.
            DataTable dt = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dt) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    // If the focused formula is a new row not yet saved, it has to pass ValidData
                    // and go through SaveFormulas before another row is appended; an invalid row
                    // stops the add.
                    if (dr.RowState == DataRowState.Added)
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
        /// 报价表达式保存/明细+保存
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Saving is ignored on the expired tab and when there are no formula rows.
            if (tabInfo.SelectedTabPageIndex == 1) return;
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // UpdateCurrentRow pushes the value still held in the grid's active editor into the
            // DataRow; without it the last edit would be missing from GetChanges().
            gv_Formulas.UpdateCurrentRow();

            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            if (ValidDateSave() == false) return;
            try
            {
                SaveFormulas();

                // Clone copies only the schema, giving three empty tables with dt_Formulas'
                // columns.
                DataTable dt_Save = dt_Formulas.Clone();
                DataTable dt_Upd = dt_Formulas.Clone();
                DataTable dt_Del = dt_Formulas.Clone();

                // GetChanges returns a copy, so the state changes made in the loop below do not
                // touch dt_Formulas itself.
                DataTable dt = dt_Formulas.GetChanges();

                if (Utility.GetRowCount(dt) > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Save.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Upd.ImportRow(dr);
                        }
                        // A Deleted row's current values cannot be read, so RejectChanges on the
                        // copy restores its original values, and the row can then be imported with
                        // its key; this check runs last, after the Added and Modified checks have
                        // already been tested.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dt_Del.ImportRow(dr);
                        }
                    }
                }

                // The table names mark which rows are inserts, updates and deletions for the
                // saveFormulas call.
                dt_Save.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Upd.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet ds = new DataSet();
                ds.Tables.Add(dt_Save);
                ds.Tables.Add(dt_Upd);
                ds.Tables.Add(dt_Del);

                // All three tables go in one request, including any that are empty.
                string json = JsonConvertHelper.MassDataSetConvertJson(ds);

                DataSet result = HttpHelper.TransData(ServerName.CONS, MethodName.saveFormulas, json);

                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save the flag is reset and the formulas are reloaded from
                    // the server; on failure the local changes stay as they are.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 报价表达式取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel resets flagFormulas like a successful save, then repeats the focus-first-row
            // and ModifyData sequence used after loading.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 报价表达式删除
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is refused while the quote grid has unsaved changes, just as adding and
            // saving are.
            DataTable dt = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dt) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // DataRow.Delete on an Added row removes it from the table outright, so a never-saved
            // formula leaves nothing for the next save to send.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            else
            {
                try
                {
                    // Rows that already exist on the server go through curDataSource3.DeleteData,
                    // and only when the grid has a selection.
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
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 报价表达式输入框输入文本
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing is only handled on tab 0, and only when the quote grid has rows; otherwise
            // the user is told to maintain a quote first.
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

            // When there are no formula rows and the box is empty, the first key press creates a
            // formula row for the typing to go into.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 打印网点编码
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                // The memo text is turned into a table by OfferHelper.TurnDataTable, and that
                // table is used as the report's data source, data member and adapter.
                string strText = me_SiteText.Text;
                // The report receives the current user's owner site and employee name.
                string[] args = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(args);
                DataTable dt = OfferHelper.TurnDataTable(strText);
                report.DataSource = dt;
                report.DataMember = dt.TableName;
                report.DataAdapter = dt;
                report.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Send areas are fetched for the current fee type and shown as QSR_RELATIONNAME with
            // QSR_ID as the value.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                // The old data source and columns are cleared before rebinding, and also when
                // nothing came back, so no stale area list stays in the editor.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            // dt_Send is accepted in both branches; when nothing was fetched it still holds the
            // table from the previous bind.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定Grid数据
        /// </summary>
        private void BindGridData()
        {
            // Only the data source for the selected tab gets groupControl1 as its panel, and the
            // other one's panel is cleared, so the detail panel follows one grid at a time.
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
            // groupControl2's controls are made editable after each grid rebind.
            Utility.SetReadOnly(groupControl2.Controls, false);
        }
        /// <summary>
        /// 加载数据从表
        /// </summary>
        private void LoadDetail(DataRow row)
        {

            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                // The dispatch site is fetched and cached by the same rule as in the two-argument
                // LoadDetail.
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSite))
                    {
                        row["QDR_RELATIONSITE"] = strDispSite;
                        row["ISLOAD"] = 1;
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }

            // Existing quotes load their formulas with BindFormulas(0); a new quote loads them
            // only when it is a copy (qe_Copy_Index "1"), with BindFormulas(1).
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else
            {
                if (row.RowState == DataRowState.Added)
                {
                    if (row["qe_Copy_Index"].ToString() == "1")
                    {
                        BindFormulas(1);
                    }
                }
            }
        }


        /// <summary>
        /// 获取网点
        /// </summary>
        public string GetDispSite(string strID)
        {
            string QDR_ID = strID;

            // A blank id returns null without contacting the server.
            if (!string.IsNullOrWhiteSpace(QDR_ID))
            {
                // The code indexes rows[0], so a matching dt_Disp row must exist; LoadDetail only
                // calls this after finding one.
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + QDR_ID + "'");
                try
                {
                    Dictionary<string, string> paramData = new Dictionary<string, string>();
                    paramData.Add("QDA_QDRID", QDR_ID);
                    paramData.Add("UPDATESTATUS", "1");

                    string param = JsonConvertHelper.DicToTableJson(paramData, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.CONS, MethodName.qryT_FINANCE_DISAREA, param);
                    // The request must succeed and return at least one row; otherwise null is
                    // returned and the caller leaves the quote row unchanged.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strSite = string.Empty;
                        DataTable dt = ds.Tables[0];

                        foreach (DataRow r in dt.Rows)
                        {
                            // Sites are joined with a leading ";" and one more ";" is appended
                            // afterwards; server sites A and B give ";A;B;".
                            strSite = strSite + ";" + r["QDA_SITE"].ToString();
                        }
                        rows[0]["DISPSITENAME"] = strSite + ";";
                        // The result is cached in dt_Disp and accepted, so the cache row does not
                        // count as an edit.
                        rows[0].AcceptChanges();
                        return rows[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (System.Exception)
                {
                    // Any exception, including one from the lookup above, is reported as a
                    // server-access failure and the method returns null.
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
        /// 验证控件不能为空
        /// </summary>
        public bool ValitDataBox()
        {
            // The checks run in a fixed order, and the first empty field gets a message, takes
            // focus and makes the method return false.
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
            // Both dates are parsed from the editors' text; an equal start and end pass, and text
            // that does not parse throws FormatException, which sb_Check_Click's catch reports.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }

    }
}
