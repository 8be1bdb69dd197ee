/*
 * Maintains quote rows and their formula rows on a quote screen: it loads details for the focused
 * quote, checks for duplicate quotes, edits formula text and saves formula changes through the
 * remote service. BindGridData picks the in-use table (tab 0) or the overdue table (tab 1) and
 * passes the focused quote row to LoadDetail. LoadDetail fills QDR_RELATIONSITE through
 * GetDispSite, which also rewrites me_SiteText, and then reloads dt_Formulas. Most formula
 * handlers act only on tab 0, and only when dt_usingResult holds rows and has no pending changes,
 * so formula edits always follow saved quote rows. The shared state is dt_usingResult,
 * dt_overResult, dt_Formulas, dt_Disp, number, flagFormulas and the text in me_SiteText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
namespace TALTARIA
{
    public partial class FrmSiteRecUpStairsFee : BaseFrm
    {
        #region "初始化加载数据"
        //加载明细数据
        private void LoadDetail(DataRow row, int i)
        {
          
            // Variant of LoadDetail that queries the formula rows itself instead of calling
            // BindFormulas. It first looks up the delivery-area row in dt_Disp whose QDR_ID
            // matches the quote's QDA_QDRID, and only the first match is used.
            DataRow[] arrCurDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

            if (arrCurDisp != null && arrCurDisp.Length > 0)
            {
                // A delivery-area row that already exists on the server has its sites fetched from
                // there. A row added locally has nothing stored remotely yet, so its own
                // DISPSITENAME is copied instead.
                if (arrCurDisp[0].RowState != DataRowState.Added)
                {
                    string str = GetDispSite(row["QDA_QDRID"].ToString());
                    // An empty result leaves QDR_RELATIONSITE and ISLOAD as they were, so a failed
                    // or empty lookup never blanks a value that is already shown.
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        // RowState is read before the writes because setting any column turns an
                        // Unchanged row into Modified. Accepting afterwards keeps these
                        // display-only columns from counting as pending edits, which the guards
                        // below check through dt_usingResult.GetChanges().
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = str;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                   
                }
                else
                {
                    row["QDR_RELATIONSITE"] = arrCurDisp[0]["DISPSITENAME"].ToString();
                }
                
            }
            // Saved quote rows load their formulas by QE_ID. Added rows have no formulas under
            // their own ID, so they are handled in the else branch.
            if (row.RowState != DataRowState.Added)
            {
                try 
                {
                    if (row != null)
                    {
                        Dictionary<string, string> _dataList = new Dictionary<string, string>();
                        _dataList.Add("UPDATESTATUS", "1");
                        _dataList.Add("FM_QEID", row["QE_ID"].ToString());
                       
                        // The query is sent as a one-row table named T_FINANCE_FORMULAS_QRY. It
                        // holds the dictionary entries, with UPDATESTATUS set to "1" and the quote
                        // ID as FM_QEID.
                        string sJson = JsonConvertHelper.DicToTableJson(_dataList, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.K9service, MethodName.qryT_FINANCE_FORMULAS, sJson);//访问服务器
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // A result table with no columns is given the full formula column set,
                            // so the grid binding, Compute and later row additions have columns to
                            // work with.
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
                                //加载类型表达式
                                dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            // Accepting here marks every loaded row as unchanged. A later save
                            // then sends only what the user edits.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                // number is "0" when there are no formula rows. Otherwise it holds
                                // the largest FM_NAME found over all rows, because the filter
                                // passed to Compute is empty.
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            // The data source is replaced before focus moves to the first formula
                            // row, so the focus lands in the newly loaded rows.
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
                catch (Exception e)
                {
                    XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Only an added row whose qe_Copy_Index is "1" reloads formulas. Any other added
                // row leaves dt_Formulas as it was.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try 
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> _dataList = new Dictionary<string, string>();
                            _dataList.Add("UPDATESTATUS", "1");
                            // QE_OLD_ID identifies the quote the row was copied from, so the copy
                            // shows and starts from that quote's formula rows.
                            _dataList.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string sJson = JsonConvertHelper.DicToTableJson(_dataList, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.K9service, MethodName.qryT_FINANCE_FORMULAS, sJson);//访问服务器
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
                                    //加载类型表达式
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
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        //加载明细数据并绑定计算公式
        private void LoadDetail(DataRow row)
        {
            // Same delivery-site handling as the overload above. Formula loading is delegated to
            // BindFormulas, with 0 for saved rows and 1 for added rows whose qe_Copy_Index is "1".
            DataRow[] arrCurDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

            if (arrCurDisp != null && arrCurDisp.Length > 0)
            {
                if (arrCurDisp[0].RowState != DataRowState.Added)
                {
                    string str = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = str;
                        // ISLOAD is set to the integer 1 here, while the other overload stores the
                        // string "1".
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = arrCurDisp[0]["DISPSITENAME"].ToString();
                }
            }
            // Added rows that are not copies call neither branch, so dt_Formulas keeps the rows of
            // the quote loaded before.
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

        #region "获取网点的函数"
        
        /// 根据区域ID取得派件网点
        public string GetDispSite(string strID)
        {
            // Builds a delivery-site string for the area ID passed in. The string is written into
            // me_SiteText and then returned, so callers and the print button see the same text. A
            // blank ID, a failed call or an empty result clears the box and returns an empty
            // string. An exception shows a server-failure message and returns "".
            try
            {
                string str = strID;
                string value = string.Empty;
                if (!String.IsNullOrWhiteSpace(str))
                {
                    Dictionary<string, string> _dataList = new Dictionary<string, string>();
                    _dataList.Add("QDA_QDRID", str);
                    _dataList.Add("UPDATESTATUS", "1");
                    string sJson = JsonConvertHelper.DicToTableJson(_dataList, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K9service, MethodName.qryT_FINANCE_DISAREA, sJson);//访问服务器
                    // GetRowCount is applied to the whole DataSet here, and ds.Tables[0] is read
                    // only after that check passes.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string siteStr = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach(DataRow row in dt.Rows)
                        {
                            //派件网点模糊
                            siteStr = siteStr + ";" + row["QDA_SITE"].ToString();
                        }
                        me_SiteText.Text = siteStr + ";";
                    }
                    else
                    {
                        me_SiteText.Text = string.Empty;
                    }
                }
                else
                {
                    me_SiteText.Text = string.Empty;
                }

                // The return value is read back from the text box rather than from siteStr, so the
                // empty cases and the filled case all return what is displayed.
                value = me_SiteText.Text;

                return value;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
        }
        #endregion

        #endregion

        //验证是否有重复
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Nothing happens unless ValitDataBox passes. Tab 0 checks in-use quotes with qry_Type
            // "1". Tab 1 checks overdue quotes with qry_Type "2" and the current time as
            // QE_ENDDATE.
            if (!ValitDataBox())
            {
                
            }
            else
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        Dictionary<string, string> _dataList = new Dictionary<string, string>();
                        _dataList.Add("UPDATESTATUS", "1");
                        _dataList.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        _dataList.Add("QE_FEETYPE", strFeeType);

                        _dataList.Add("qry_Type", "1");

                        //转成JSON
                        string sJson = JsonConvertHelper.DicToTableJson(_dataList, "T_FINANCE_QPRICE_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.K9service, MethodName.qryRepeatQprice, sJson);//访问服务器
                        // The && keeps ds.Tables[0] from being read after a failed call. The
                        // branches run in this order: rows returned shows results, a failed call
                        // shows the server error, and a successful call with zero rows reports
                        // that there are no duplicates.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                        {
                            
                            dt_usingResult = ds.Tables[0];
                            // The server marks the row to report with HINT_INDEX '1'. Only the
                            // first such row is shown in the message, and it is then removed.
                            DataRow[] drs = dt_usingResult.Select("HINT_INDEX = '1'");
                            if (drs.Length > 0)
                            {
                                sb.Append("详细：报价数据重复." + "\n");
                                sb.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                                sb.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                                sb.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                                sb.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                                sb.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                                sb.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                                sb.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                                // Rows.Remove takes the reported row out of the table entirely, so
                                // the grid lists only the other returned quotes.
                                dt_usingResult.Rows.Remove(drs[0]);

                            }

                            // These display columns are added because LoadDetail writes
                            // QDR_RELATIONSITE and ISLOAD. Adding a column that already exists
                            // throws an exception, which the catch below reports.
                            dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                            dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                            dt_usingResult.Columns.Add("ISLOAD");
                            // Accepting makes the fresh table start with no pending changes.
                            // Without it, the formula handlers' GetChanges guard would report
                            // unsaved quote data.
                            dt_usingResult.AcceptChanges();
                            gc_UsingQprice.DataSource = dt_usingResult;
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
                        Dictionary<string, string> _dataList = new Dictionary<string, string>();
                        _dataList.Add("UPDATESTATUS", "1");
                        _dataList.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        _dataList.Add("QE_FEETYPE", strFeeType);
                        // The time is formatted on a 24-hour clock, for example "2000-01-01
                        // 13:05:00", and sent as the cut-off for overdue quotes.
                        _dataList.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        _dataList.Add("qry_Type", "2");

                        //转成JSON
                        string sJson = JsonConvertHelper.DicToTableJson(_dataList, "T_FINANCE_QPRICE_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.K9service, MethodName.qryRepeatQprice, sJson);//访问服务器
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                        {
                            dt_overResult = ds.Tables[0];
                            DataRow[] drs = dt_overResult.Select("HINT_INDEX = '1'");
                            if (drs.Length > 0)
                            {
                                sb.Append("详细：报价数据重复." + "\n");
                                sb.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                                sb.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                                sb.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                                sb.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                                sb.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                                sb.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                                sb.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                dt_overResult.Rows.Remove(drs[0]);
                            }
                            // Same column setup as the in-use branch, so LoadDetail can write to
                            // the overdue rows as well.
                            dt_overResult.Columns.Add("QDR_RELATIONSITE");
                            dt_overResult.Columns.Add("QDR_RELATIONNAME");
                            dt_overResult.Columns.Add("ISLOAD");
                            dt_overResult.AcceptChanges();
                            gc_OverDueQprice.DataSource = dt_overResult;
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
        }

        #region "计算公式所用到的加，大于，小于"

        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton Btn_Click = sender as SimpleButton;

            // Converts the caret position in the untrimmed text to a position in the trimmed text.
            // Leading blanks are subtracted and the result is clamped to 0..trimmed length.
            // Example: for "  a+b " with the caret at 4, there are 2 leading blanks, so index is
            // 2, and the text becomes "a+" + button text + "b".
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int txtLen = txt_FM_EXPRESSION.Text.Trim().Length;
            // The box is rewritten from the trimmed text, so leading and trailing blanks are
            // dropped on every insertion. The caption of whichever button raised the event is
            // inserted.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + Btn_Click.Text +
                txt_FM_EXPRESSION.Text.Trim().Substring(index, txtLen - index);
            txt_FM_EXPRESSION.Focus();
            // The caret is placed one character after index, which is just past the inserted text
            // when the button caption is a single character.
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;

        }

        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton Btn_Click = sender as SimpleButton;

            // Same caret mapping and insertion as the handler above, applied to txt_FM_TEXT
            // instead of txt_FM_EXPRESSION. A caret past the trimmed end is clamped, so the
            // caption is appended.
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int txtLen = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) + Btn_Click.Text +
                txt_FM_TEXT.Text.Trim().Substring(index, txtLen - index);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;

        }

        #endregion

        #region "报价表达式新增QE_FLAG为1"
        /// 计算公式中添加一行
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formula rows are added only on the in-use tab, only after quotes exist and only once
            // the quote grid has no unsaved changes.
            if (tabInfo.SelectedTabPageIndex == 1)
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
            // If the focused formula row is still new, it must pass ValidData and be passed to
            // SaveFormulas before another row is added. When validation fails, no row is added.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow currentRow = gv_Formulas.GetFocusedDataRow();
                if (currentRow != null)
                {
                    if (currentRow.RowState == DataRowState.Added)
                    {
                        bool flagX = ValidData();
                        if (!flagX)
                        {
                            return;
                        }

                        SaveFormulas();//保存当行
                    }
                }
            }
            AddFormulasNewRow();//添加一行

        }

        #endregion

        #region "保存计算公式信息"
        /// 保存计算公式信息
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // The guards run in order: in-use tab only, some formula rows present, some quote rows
            // present, and no pending quote changes.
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
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // UpdateCurrentRow pushes the grid's pending cell edit into the DataRow, so the
            // GetChanges check that follows sees it.
            gv_Formulas.UpdateCurrentRow();
            
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            // ValidDateSave must pass before anything is sent. A failing check leaves all changes
            // pending.
            if (!ValidDateSave())
            {
                return;
            }

            try
            {
                // SaveFormulas runs before GetChanges, so whatever it writes into dt_Formulas is
                // part of this save.
                SaveFormulas();//保存当前页面数据

                // Clone copies only the schema. The three tables receive the added, modified and
                // deleted rows respectively, and ImportRow keeps each row's state.
                DataTable dtAdd = dt_Formulas.Clone();//新增行
                DataTable dtUpd = dt_Formulas.Clone();//更新行
                DataTable dtDel = dt_Formulas.Clone();//删除行
                DataTable dt = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt) > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // The row belongs to the copy returned by GetChanges, not to
                            // dt_Formulas. RejectChanges restores its original values, because a
                            // deleted row's current values cannot be read, and then it is
                            // imported.
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }
                // The table names tell the service which set holds additions, updates and
                // deletions. All three are sent in one call even when some are empty.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpd.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtUpd);
                ds.Tables.Add(dtDel);
                string strData = JsonConvertHelper.MassDataSetConvertJson(ds);
                //进行保存
                DataSet dsResult = HttpHelper.TransData(ServerName.K9service, MethodName.saveFormulas, strData);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success, flagFormulas is reset and the formulas are reloaded from the
                    // server with BindFormulas(0), which replaces dt_Formulas. On failure the
                    // local changes stay pending, so the save can be repeated.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region "取消公式按钮"
        //取消公式按钮的操作
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas as a successful save does, discards pending formula edits
            // through curDataSource3, and then refocuses the first row.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        #endregion

        #region "删除公式"
        //删除公式行
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deletion is refused while the quote grid has unsaved changes, the same guard the add
            // and save handlers use.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow currentRow = gv_Formulas.GetFocusedDataRow();
            if (currentRow == null)
            {
                return;
            }

            // A row that was never saved is simply deleted. DataRow.Delete on an Added row removes
            // it from the table, so the save sends nothing for it.
            if (currentRow.RowState == DataRowState.Added)
            {
                currentRow.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                //删除公式
                try
                {
                    // Saved rows are removed through curDataSource3, and only when the grid has a
                    // selection. Otherwise the user is asked to select a row.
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
        #endregion

        #region "监控表达式填写框的键盘事件"

        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Works only on the in-use tab and only after quote rows exist. The other tab ignores
            // the key.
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
            // A row is created automatically only when the formula table is empty and the box is
            // blank. KeyDown runs before the typed character reaches the text, so the first key
            // press in an empty grid starts a new formula row.
            if (Utility.GetRowCount(dt_Formulas) > 0 || !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                return;
            }

            AddFormulasNewRow();

        }

        #endregion

        #region "打印派件网点二维码"
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The report uses the site string last left in me_SiteText by GetDispSite, such as
            // ";A;B;". OfferHelper.TurnDataTable converts it to a table.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string str = me_SiteText.Text;
                // The current user's OWNER_SITE and EMPLOYEE_NAME are passed to the report
                // constructor. The report is only previewed here.
                string[] descr = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods p = new XrReportCenterBigGoods(descr);
                DataTable dt = OfferHelper.TurnDataTable(str);
                p.DataSource = dt;
                p.DataMember = dt.TableName;
                p.DataAdapter = dt;
                p.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region "发货区域下拉框绑定数据源"
        private void BindSendArea()
        {
            // The dropdown's data source and columns are cleared before rebinding, so repeated
            // calls do not keep the old list layout.
            DataTable dtResult = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dtResult) > 0)
            {
                dt_Send = dtResult;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // With an empty result the dropdown is cleared, but dt_Send keeps the table from
                // the previous load, and that table is still accepted below.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            if (dt_Send != null)
            {
                dt_Send.AcceptChanges();
            }
        }


        #endregion

        #region "重写方法"

        //查询数据
        public override void Serach()
        {
            // The base form's search entry point. It reloads the grid for whichever tab is
            // selected.
            BindGridData();
        }

        //列表绑定数据
        private void BindGridData()
        {
            // Only one of curDataSource1 and curDataSource2 is attached to groupControl1 at a
            // time. The one for the selected tab takes the panel and the other is detached, so
            // panel edits go to the visible table.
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
            // The detail controls in groupControl2 are made editable after each reload.
            Utility.SetReadOnly(groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the column name whose value, taken from the focused
                    // quote row, is copied into the send-area editor.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow currentRow = gv_UsingQprice.GetFocusedDataRow();
                    if (currentRow != null)
                    {
                        // The detail is loaded for the row focused at this moment, and only then
                        // is focus moved to the first row.
                        LoadDetail(currentRow);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    // Same steps for the overdue grid. Its focused row's send area and details are
                    // loaded before it moves to the first row.
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow currentRow = gv_OverDueQprice.GetFocusedDataRow();
                    if (currentRow != null)
                    {
                        LoadDetail(currentRow);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        #endregion
    }
}
