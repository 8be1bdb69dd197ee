/*
 * Manages the quote maintenance screen: a tab of currently valid quotes and a tab of expired
 * quotes, each bound to its own table, with a grid of calculation formulas for the focused quote.
 * BindGridData loads the selected tab's quotes through OfferHelper and calls LoadDetail on the
 * focused row. LoadDetail fills the row's dispatch-site text through GetDispSite, which caches the
 * text on the matching dt_Disp row, and then loads formulas for that quote into dt_Formulas behind
 * curDataSource3. The formula buttons insert operator captions at the caret, add, delete or cancel
 * formula rows, and save by splitting pending changes into add, update and delete tables for the
 * server. Adding and saving formulas only proceed on the valid-quotes tab, when dt_usingResult has
 * rows and no unsaved changes; dt_Formulas, dt_Disp, number and flagFormulas are shared across
 * these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHeadPayLongFee : BaseFrm
    {  
        #region 公共函数  
        /// <summary>
        /// 加载明细(新增或复制)
        /// </summary>
        /// <param name="row">报价列表对象</param>
        private void LoadDetail(DataRow row, int i)
        {
            #region 调出
            // Finds the dispatch-region row in dt_Disp whose QDR_ID equals the quote's QDA_QDRID;
            // only the first match is used below.
            DataRow[] drs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drs != null && drs.Length > 0)
            {
                // A region row that already exists on the server gets its site list fresh through
                // GetDispSite, while a region row still in the Added state reuses the DISPSITENAME
                // text already stored on it.
                if (drs[0].RowState != DataRowState.Added)
                {       
                    //加载调出区域	
                    string strDispSiteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSiteName))
                    {
                        // Writing the display columns would otherwise leave a loaded row Modified;
                        // restoring Unchanged keeps it out of GetChanges, which the formula
                        // buttons check before letting the user add or save formulas.
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDispSiteName;
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                { 
                  // Here the row's state is not restored, so the write counts as a change when the
                  // row was Unchanged.
                  row["QDR_RELATIONSITE"]=drs[0]["DISPSITENAME"].ToString();
                }
            }
            #endregion

            #region 计算公式加载
            // Saved quotes load the formulas stored under their own QE_ID. New rows marked as
            // copies (qe_Copy_Index "1") load the formulas of QE_OLD_ID, the quote they came from.
            // Any other new row loads nothing, so dt_Formulas keeps whatever it held before.
            if (row.RowState != DataRowState.Added)
            {
                #region 计算公式
                try
                {
                    if (row != null)
                    {
                        // The query conditions are packed as a one-row table named
                        // T_FINANCE_FORMULAS_QRY: UPDATESTATUS "1" plus the quote id in FM_QEID.
                        Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                        dicWhere.Add("UPDATESTATUS", "1");
                        dicWhere.Add("FM_QEID", row["QE_ID"].ToString());
                        string strJson = JsonConvertHelper.DicToTableJson(dicWhere, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // A reply with no rows can also arrive with no schema; adding the ten
                            // formula columns (all string-typed) lets the grid bindings and the
                            // Compute call below still find their columns.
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
                            // Accepting changes makes the loaded rows Unchanged, so only the
                            // user's later edits show up when saving collects GetChanges.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number receives the largest FM_NAME, or "0" when there are no
                                // rows. When the columns were created above they hold strings, so
                                // MAX compares text and "9" ranks above "10".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The grid is rebound to the new table and focus moves to its first
                            // formula before ModifyData is called on the source.
                            curDataSource3.DataSource = dt_Formulas;
                            this.gv_Formulas.MoveFirst();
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
                    // A failed request or an exception while reading the reply is only reported,
                    // and dt_Formulas keeps the table it held before if the failure came before
                    // the assignment.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }
            #endregion

            #region 复制报价
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                #region 计算公式
                // Same load as the saved-quote branch, except the formulas are fetched with
                // QE_OLD_ID, so a copied quote shows its source quote's formulas.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                        dicWhere.Add("UPDATESTATUS", "1");
                        // FM_QEID carries the id of the quote this row was copied from, not the
                        // new row's own id.
                        dicWhere.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string strJson = JsonConvertHelper.DicToTableJson(dicWhere, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryT_FINANCE_FORMULAS, strJson);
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
                            this.gv_Formulas.MoveFirst();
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
                #endregion
            }
            #endregion
        }
        #endregion 

        #region 验证
        /// <summary>
        /// 验证数据框
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The checks run in this order and stop at the first failure, which shows one message,
            // focuses the offending control and returns false.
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
                // The using-site field is the last check; passing it returns true.
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 按钮

        /// <summary>
        /// Asks the server for repeated quotes for the current user's owner site and strFeeType.
        /// The valid tab sends qry_Type "1" and binds the result to gc_UsingQprice; the expired tab
        /// sends qry_Type "2" and binds to gc_OverDueQprice. The form fields must pass ValitDataBox
        /// first.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            //简单的检验数量
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                StringBuilder strValidMes = new StringBuilder();
                if (tabInfo.SelectedTabPageIndex == 0)//当前有效报价
                {
                    Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                    dicWhere.Add("UPDATESTATUS", "1");
                    dicWhere.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicWhere.Add("QE_FEETYPE", strFeeType);
                    dicWhere.Add("qry_Type", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dicWhere, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryRepeatQprice, strJson);
                    // There are three outcomes: rows came back and are bound, the call failed, or
                    // the call succeeded with an empty table, which is reported as no repeated
                    // quotes.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // Only the first row flagged HINT_INDEX '1' is described to the user, even
                        // when several rows carry the flag.
                        DataRow[] repeatRow = dt_usingResult.Select("HINT_INDEX = '1'");//重复报价
                        if (repeatRow.Length > 0)
                        {
                            strValidMes.Append("详细：报价数据重复.\n");
                            strValidMes.Append("报价名称：" + repeatRow[0]["QE_NAME"].ToString() + "\n");
                            strValidMes.Append("寄件区域：" + repeatRow[0]["QSA_QSRNAME"].ToString() + "\n");
                            strValidMes.Append("寄件网点：" + repeatRow[0]["QSA_SITE"].ToString() + "\n");
                            strValidMes.Append("派件网点：" + repeatRow[0]["QDA_SITE"].ToString() + "\n");
                            strValidMes.Append("运输方式：" + repeatRow[0]["QE_CLASS"].ToString() + "\n");
                            strValidMes.Append("项目客户：" + repeatRow[0]["UPDATEMAN"].ToString() + "\n");
                            strValidMes.Append("使用网点：" + repeatRow[0]["QE_USERSITENAME"].ToString() + "\n");

                            XtraMessageBox.Show(strValidMes.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // Rows.Remove drops the reported row from the table outright instead
                            // of marking it Deleted, so the grid shows only the remaining rows.
                            dt_usingResult.Rows.Remove(repeatRow[0]);

                        }

                        // These are the columns LoadDetail writes. DataColumnCollection.Add throws
                        // if the reply already contains a column of the same name.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Accepting changes after the schema change leaves every row Unchanged
                        // before the table is bound.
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
                    Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                    dicWhere.Add("UPDATESTATUS", "1");
                    dicWhere.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicWhere.Add("QE_FEETYPE", strFeeType);
                    // The expired tab also sends the current local time, formatted as yyyy-MM-dd
                    // HH:mm:ss, as QE_ENDDATE.
                    dicWhere.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicWhere.Add("qry_Type", "2");
                    string strJson = JsonConvertHelper.DicToTableJson(dicWhere, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] repeatRow = dt_overResult.Select("HINT_INDEX = '1'");//重复报价
                        if (repeatRow.Length > 0)
                        {
                            strValidMes.Append("详细：报价数据重复.\n");
                            strValidMes.Append("报价名称：" + repeatRow[0]["QE_NAME"].ToString() + "\n");
                            strValidMes.Append("寄件区域：" + repeatRow[0]["QSA_QSRNAME"].ToString() + "\n");
                            strValidMes.Append("寄件网点：" + repeatRow[0]["QSA_SITE"].ToString() + "\n");
                            strValidMes.Append("派件网点：" + repeatRow[0]["QDA_SITE"].ToString() + "\n");
                            strValidMes.Append("运输方式：" + repeatRow[0]["QE_CLASS"].ToString() + "\n");
                            strValidMes.Append("项目客户：" + repeatRow[0]["UPDATEMAN"].ToString() + "\n");
                            strValidMes.Append("使用网点：" + repeatRow[0]["QE_USERSITENAME"].ToString() + "\n");

                            XtraMessageBox.Show(strValidMes.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(repeatRow[0]);

                        }

                        // The expired-quote table gets the same three display columns as the
                        // valid-quote table.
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

        /// <summary>
        /// 小于号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The inserted text is the clicked button's caption, so any button wired to this
            // handler inserts its own caption into txt_FM_EXPRESSION.
            SimpleButton sb = sender as SimpleButton;
            // Maps the caret into the trimmed text and clamps it to [0, trimmed length]. Example:
            // text "  a+b" with SelectionStart 3 has two leading spaces, so lastIndex is 1. With
            // caption "<" the result is "a<+b" and the caret lands at 2. Leading and trailing
            // spaces are dropped from the box.
            int lastIndex = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int textLength = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, lastIndex) + sb.Text + txt_FM_EXPRESSION.Text.Trim().Substring(lastIndex, textLength - lastIndex);//在原始文本中拼接
            this.txt_FM_EXPRESSION.Focus();//是焦点得到文本后置，输入下一个公式文字或数据
            // Adding 1 places the caret after a one-character caption; a longer caption leaves the
            // caret after its first character.
            this.txt_FM_EXPRESSION.SelectionStart = lastIndex + 1;//将光标放在输入数据后，以便连续操作
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// + 号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            // Same insertion as the less-than handler, but it works on txt_FM_TEXT. Example:
            // trimmed "ab", caret 1 and caption "+" give "a+b" with the caret at 2.
            int lastIndex = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int textLength = this.txt_FM_TEXT.Text.Trim().Length;
            //在光标处插入对应符号或文字
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, lastIndex) + sb.Text + txt_FM_TEXT.Text.Trim().Substring(lastIndex, textLength - lastIndex);//在原始文本中拼接
            this.txt_FM_TEXT.Focus();//是焦点得到文本后置，输入下一个公式文字或数据
            this.txt_FM_TEXT.SelectionStart = lastIndex + 1;//将光标放在输入数据后，以便连续操作
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 新增一行计算公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            //报价
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // Formulas cannot be added on the expired-quote tab.
                return;
            }
            // Formulas can only be added when quotes are loaded and the quote table has no pending
            // edits.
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

            //修改未保存时首先验证当前明细
            if (dt_Formulas.Rows.Count > 0)
            {
                // When the focused formula is a new, unsaved row, it must pass ValidData and go
                // through SaveFormulas before another row is added; if validation fails, no row is
                // added.
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }
            // Runs only after all the guards above have passed.
            AddFormulasNewRow();
        }

        /// <summary>
        /// 保存计算公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            //报价
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // Saving has the same guards as adding: valid-quote tab only, at least one
                // formula, quotes loaded and no pending quote edits.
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
            // UpdateCurrentRow commits the value still in the grid's active editor to its row, so
            // an edit in progress counts in the GetChanges check below.
            gv_Formulas.UpdateCurrentRow();
            // Saving with no pending formula changes returns without a message.
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            //验证
            if (!ValidDateSave())
            {
                return;
            }

            try
            {
                #region
                // SaveFormulas runs before the changes are collected, so whatever it applies to
                // dt_Formulas is included in the payload.
                SaveFormulas();
                DataTable dt_newSite = dt_Formulas.Clone();
                DataTable dt_modifiedSite = dt_Formulas.Clone();
                DataTable dt_deleteSite = dt_Formulas.Clone();
                // GetChanges returns a separate copy, so the state changes made on its rows below
                // do not touch dt_Formulas itself.
                DataTable dt_changesSite = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt_changesSite) > 0)
                {
                    foreach (DataRow dr in dt_changesSite.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_newSite.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_modifiedSite.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // The values of a Deleted row cannot be read. RejectChanges on the
                            // copy restores its original values so ImportRow can copy it into the
                            // delete table, where it arrives as Unchanged.
                            dr.RejectChanges();
                            dt_deleteSite.ImportRow(dr);
                        }
                    }
                }

                // The table names tell the server which set each table holds. All three tables are
                // always sent, even when some are empty.
                dt_newSite.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_modifiedSite.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_deleteSite.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dt_newSite);
                ds.Tables.Add(dt_modifiedSite);
                ds.Tables.Add(dt_deleteSite);
                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsResult = HttpHelper.TransData(ServerName.COMMON, MethodName.saveFormulas, strJson);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    //保存返加状态后要重绑下数据要不然会报错
                    flagFormulas = 0;
                    // On success the formulas are reloaded through the same BindFormulas(0) call
                    // that LoadDetail uses for saved quotes. On failure nothing is reloaded, so
                    // the pending changes remain in dt_Formulas and saving can be retried.
                    BindFormulas(0);
                }
                else
                {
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
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas as a successful save does, discards the edits through
            // curDataSource3, and refocuses the first formula.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除一行计算公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Unlike adding and saving, deleting does not check which tab is selected; it only
            // requires that the quote table has no pending edits.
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
            // Calling Delete on an Added row removes it from the table entirely, so there is
            // nothing to send to the server. Focus then moves to the last remaining row.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // Saved rows are deleted through curDataSource3, and only when the grid has a
                    // selected row.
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
        /// 文本框按键触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            //检查
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // On the valid-quote tab every key press warns while no quotes are loaded. On the
                // expired tab key presses are ignored here.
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

            //当计算明细中没有元素且表达式为空时，添加新折算公式    
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 打印cod快递牌
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // Text that is empty or only whitespace is treated as nothing to print.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strSiteText = me_SiteText.Text;
                // The report is built with the user's owner site and employee name. Its data is
                // the table OfferHelper.TurnDataTable builds from the entered text, bound by that
                // table's TableName, and it is only previewed.
                string[] para = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rpt = new XrReportCenterBigGoods(para);
                DataTable dt = OfferHelper.TurnDataTable(strSiteText);
                rpt.DataSource = dt;
                rpt.DataMember = dt.TableName;
                rpt.DataAdapter = dt;

                rpt.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 绑定发件区域
        /// </summary>
        private void BindSendArea()
        {
            // When areas come back they replace dt_Send and are rebound with QSR_ID as the value
            // and QSR_RELATIONNAME as the display text. Otherwise the editor is cleared and
            // dt_Send keeps its previous table, which must then already exist for AcceptChanges
            // below.
            DataTable dt_tmp = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt_tmp) > 0)
            {
                dt_Send = dt_tmp;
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

        /// <summary>
        /// 绑定网格
        /// </summary>
        private void BindGridData()
        {
            //报价
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Only one of the two data sources is attached to groupControl1 at a time, chosen
                // by the selected tab, and the other is detached.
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
            // Makes every control in groupControl2 editable, whichever tab is selected.
            Utility.SetReadOnly(this.groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the grid column whose focused value seeds
                    // the send-area editor.
                    this.txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // Uses the one-argument LoadDetail, which loads formulas through
                        // BindFormulas.
                        LoadDetail(row);
                    }
                }
                // MoveFirst runs after the detail load, so the detail reflects whichever row was
                // focused when the grid was bound.
                this.gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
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
        /// 加载明细(新增或复制)
        /// </summary>
        /// <param name="row">报价列表对象</param>
        private void LoadDetail(DataRow row)
        {
            #region 调出
            // The dispatch-site handling matches the two-argument overload; only the formula
            // loading differs.
            DataRow[] drs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drs != null && drs.Length > 0)
            {
                if (drs[0].RowState != DataRowState.Added)
                {
                    //加载调出区域	
                    string strDispSiteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispSiteName))
                    {
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDispSiteName;
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                }
            }
            #endregion

            //计算公式
            if (row.RowState != DataRowState.Added)
            {
                // BindFormulas(0) is used for saved quotes and BindFormulas(1) for new rows copied
                // from another quote; other new rows load no formulas.
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);
            }
        }

        /// <summary>
        /// 取得调出网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Builds a dispatch-site list for a region from the server. It returns null for a
            // blank id, for an empty or failed reply, and after any exception. Callers pass ids
            // they have already found in dt_Disp, as LoadDetail does.
            string strValue = strID;
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                DataRow[] drs = dt_Disp.Select("QDR_ID='" + strValue + "'");
                try
                {
                    Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                    dicWhere.Add("QDA_QDRID", strValue);
                    dicWhere.Add("UPDATESTATUS", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dicWhere, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string str = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each site is prefixed with ';' and one more ';' is appended at the
                            // end. Example: sites A and B give ";A;B;".
                            str = str + ";" + dr["QDA_SITE"].ToString();
                        }
                        drs[0]["DISPSITENAME"] = str + ";";
                        // The list is cached on the dt_Disp row, and accepting changes keeps the
                        // cache from counting as a pending change there.
                        drs[0].AcceptChanges();
                        return drs[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    // Any exception, including one from parsing the reply, is reported as a
                    // server-access failure, and null is returned.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            else
                return null;
        }
        #endregion

    }
}
