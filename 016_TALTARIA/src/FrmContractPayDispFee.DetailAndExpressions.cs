/*
 * Maintains the formula expressions for delivery-fee quotes, runs server-side duplicate checks on
 * quotes and validates the quote header. When a quote row is focused, LoadDetail fills in the site
 * list for that row's delivery area, using dt_Disp as a local cache that GetDispSite writes to. It
 * then loads that quote's formulas into dt_Formulas, which is bound through curDataSource3 to
 * gv_Formulas. The formula buttons only work on the in-use tab (index 0), and only once
 * dt_usingResult has no unsaved changes. Saving sends the added, changed and deleted formula rows
 * to the server in one call and then reloads them through BindFormulas.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace TALTARIA
{
    public partial class FrmContractPayDispFee : BaseFrm
    {
        #region 加载配送费数据
        /// <summary>
        /// Fills in the delivery sites for a quote row, then loads that quote's formulas straight
        /// from the server. A row that is already stored is looked up by QE_ID. A new row is looked
        /// up only when it is a copy (qe_Copy_Index "1"), and then by QE_OLD_ID, so the copy starts
        /// with the source quote's formulas. Any other new row leaves dt_Formulas as it was.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the cached delivery-area row that matches this quote's QDA_QDRID. If nothing
            // matches, the site text is left untouched.
            DataRow[] rs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rs != null && rs.Length > 0)
            {
                // A stored area row has its site list fetched from the server. A new area row
                // already holds the sites the user picked in DISPSITENAME.
                if (rs[0].RowState != DataRowState.Added)
                {
                    string strDisSiteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDisSiteName))
                    {
                        row["QDR_RELATIONSITE"] = strDisSiteName;
                        // ISLOAD is set to "1" and the row is committed, so filling in the sites
                        // does not count as an edit of the quote. Without this, the checks that
                        // block formula edits while dt_usingResult has changes would fire.
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rs[0]["DISPSITENAME"].ToString();
                }
            }

            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                        string strjson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsTrans = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryT_FINANCE_FORMULAS, strjson);
                        if (Utility.IsTranOK(dsTrans))
                        {
                            dt_Formulas = dsTrans.Tables[0];
                            // When the server returns no schema, the formula columns are created
                            // here. The grid and the MAX below then still have columns to bind to
                            // and compute over.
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
                            // Commits the fetched rows as unchanged, so only the user's later
                            // edits show up in GetChanges at save time.
                            dt_Formulas.AcceptChanges();
                            // number holds the highest FM_NAME, using the column's own comparison,
                            // or "0" when there are no formulas. For example, rows named 1, 2 and
                            // 3 give "3".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            curDataSource3.DataSource = dt_Formulas;
                            // Focuses the first formula and switches the data source into edit
                            // mode, so the detail editors show that row.
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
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
                // A new row is checked here a second time, and only copies load formulas. A newly
                // typed quote starts with no formulas.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    //复制
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("UPDATESTATUS", "1");
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string strjson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                            DataSet dsTrans = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryT_FINANCE_FORMULAS, strjson);
                            if (Utility.IsTranOK(dsTrans))
                            {
                                dt_Formulas = dsTrans.Tables[0];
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
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion

        #region 区域强检 +  重复强检
        /// <summary>
        /// Runs a server-side duplicate check on the quotes for the current user's site and fee
        /// type. The header must pass ValitDataBox first. Tab 0 sends qry_Type "1" and fills the
        /// in-use grid. Tab 1 sends qry_Type "2" plus the current time as QE_ENDDATE and fills the
        /// overdue grid.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder sb = new StringBuilder();
                //区域检查
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");
                    string strjson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsTrans = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryRepeatQprice, strjson);
                    // There are three outcomes. Rows returned are bound to the grid. A failed call
                    // shows the server message. A successful call with no rows means no duplicates
                    // were found.
                    if (Utility.IsTranOK(dsTrans) && Utility.GetRowCount(dsTrans.Tables[0]) > 0)
                    {
                        dt_usingResult = dsTrans.Tables[0];
                        // A row with HINT_INDEX '1' carries the duplicate details. Only the first
                        // such row is described to the user, and it is removed before binding, so
                        // it never appears as a quote.
                        DataRow[] _drhc = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (_drhc.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + _drhc[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + _drhc[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + _drhc[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + _drhc[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + _drhc[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + _drhc[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + _drhc[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(_drhc[0]);
                        }

                        // These columns are added so that LoadDetail can later write the site list
                        // and load flag into the bound rows.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Marks the fetched rows as unchanged, so the grid does not see them as
                        // pending edits.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(dsTrans))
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
                    // The overdue check runs the same steps as the in-use one. It also passes the
                    // current time, formatted as year-month-day hours:minutes:seconds, as the end
                    // date.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    string strjson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet dsTrans = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryRepeatQprice, strjson);
                    if (Utility.IsTranOK(dsTrans) && Utility.GetRowCount(dsTrans.Tables[0]) > 0)
                    {
                        dt_overResult = dsTrans.Tables[0];
                        DataRow[] _drhc = dt_overResult.Select("HINT_INDEX = '1'");
                        if (_drhc.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + _drhc[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + _drhc[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + _drhc[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + _drhc[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + _drhc[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + _drhc[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + _drhc[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(_drhc[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(dsTrans))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 配送费操作
        /// <summary>
        /// Inserts the clicked button's text into the expression box at the caret. The box text is
        /// trimmed along the way. n maps the caret from the untrimmed text onto the trimmed text
        /// and is clamped to its bounds. For example, with "  a+b" and the caret at 4, there are 2
        /// leading spaces, so n is 2 and inserting "&lt;" gives "a+&lt;b".
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton c = sender as SimpleButton;
            //记住弹出光标位置
            int n = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int chineseLength = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, n) + c.Text + txt_FM_EXPRESSION.Text.Trim().Substring(n, chineseLength - n);
            //插入文字后重新设置光标位置                    
            txt_FM_EXPRESSION.Focus();
            // The caret is placed one character past n, right after a one-character insert.
            txt_FM_EXPRESSION.SelectionStart = n + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Does the same caret-based insert as btn_LessThan_Click, but on the formula's text box
        /// instead of its expression box.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton c = sender as SimpleButton;
            int n = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int chineseLength = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, n) + c.Text + txt_FM_TEXT.Text.Trim().Substring(n, chineseLength - n);
            //插入文字后重新设置光标位置                    
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = n + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Adds a new formula row, on the in-use tab only. Quotes must exist and be saved first,
        /// because formulas belong to a stored quote.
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
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow drv = gv_Formulas.GetFocusedDataRow();
                if (drv != null)
                {
                    // A focused formula row that is still new must be valid and applied before
                    // another row is added, so that incomplete rows do not pile up.
                    if (drv.RowState == DataRowState.Added)
                    {
                        //先把第一条记录数据完善，再添加行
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

        /// <summary>
        /// Saves formula changes, on the in-use tab only, once the quotes are saved and the fields
        /// pass ValidDateSave. It does nothing when there are no formulas or no pending changes.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            //配送费品种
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
            // Pushes any value still being edited in the grid into dt_Formulas. Without this,
            // GetChanges below would miss the last edit.
            gv_Formulas.UpdateCurrentRow();
            //检查是否有需要更新的数据
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            //字段数据校验
            if (!ValidDateSave())
            {
                return;
            }
            try
            {
                SaveFormulas();

                // Sorts the changes into three tables with the same schema. The table names mark
                // each one as an add, update or delete set when the server reads the one combined
                // JSON message.
                DataTable dt_add = dt_Formulas.Clone();
                DataTable dt_upd = dt_Formulas.Clone();
                DataTable dt_del = dt_Formulas.Clone();
                DataTable dtChange = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtChange) > 0)
                {
                    foreach (DataRow dr in dtChange.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_upd.ImportRow(dr);
                        }
                        // A deleted row's values cannot be read. Rejecting the delete on this copy
                        // from GetChanges brings the original values back so the row can be sent,
                        // while dt_Formulas itself keeps the delete.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dt_del.ImportRow(dr);
                        }
                    }
                }
                dt_add.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_upd.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_del.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dt_add);
                ds.Tables.Add(dt_upd);
                ds.Tables.Add(dt_del);
                string strjson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsTrans = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.saveFormulas, strjson);
                if (Utility.IsTranOK(dsTrans))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a good save, the formula flag is reset and the formulas are reloaded
                    // from the server, so local row states match the stored data.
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
        /// Throws away the unsaved formula edits through curDataSource3, then refocuses the first
        /// row in edit mode.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            //配送费品种
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// Deletes the focused formula. It is blocked while the quotes have unsaved changes.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow drv = gv_Formulas.GetFocusedDataRow();
            if (drv == null)
            {
                return;
            }
            // A row that was never saved is just removed from the table. A stored row goes through
            // curDataSource3, which needs at least one selected grid row.
            if (drv.RowState == DataRowState.Added)
            {
                drv.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    //配送费品种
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
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 当焦点在右侧时，输入配送费表达式，直接新增一行
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Works only on the in-use tab, and only when quotes exist.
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
            // blank, so typing into an existing formula never creates extra rows.
            if (!(Utility.GetRowCount(dt_Formulas) > 0 || !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text)))
            {
                AddFormulasNewRow();
            }

        }
        #endregion

        #region 打印配送费
        /// <summary>
        /// Turns the site text into a table with OfferHelper.TurnDataTable and shows a print
        /// preview. The current user's own site and employee name are passed to the report.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string siteText = me_SiteText.Text;
                string[] siteary = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(siteary);
                DataTable dt = OfferHelper.TurnDataTable(siteText);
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
        #endregion

        #region 发送区域 指定客户数据绑定
        /// <summary>
        /// 发送区域 指定客户数据绑定
        /// </summary>
        private void BindSendArea()
        {
            // Reloads the send areas for the current fee type into the send-area picker.
            DataTable dtSend = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dtSend) > 0)
            {
                dt_Send = dtSend;
                // Clears the old data source and columns first, so that rebinding does not stack
                // up columns.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            // When no areas come back, dt_Send keeps its previous table, and that table is what
            // gets committed here.
            dt_Send.AcceptChanges();
        }
        #endregion
    
        #region 数据绑定
        /// <summary>
        /// Reloads the quote grid for the active tab. Only the active tab's data source is given
        /// groupControl1, so only one source drives the shared header editors.
        /// </summary>
        private void BindGridData()
        {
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
            // Unlocks the header editors after binding.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
              
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // The send-area editor's Tag names the grid column it reflects. Copying that
                    // value, then loading the focused row's detail, syncs the right-hand side
                    // before the grid moves back to the first row.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
             
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }
        
        /// <summary>
        /// 加载公式数据
        /// </summary>
        private void LoadDetail(DataRow row)
        {

            DataRow[] rs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rs != null && rs.Length > 0)
            {
                if (rs[0].RowState != DataRowState.Added)
                {
                    string strDisSiteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDisSiteName))
                    {
                        row["QDR_RELATIONSITE"] = strDisSiteName;
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rs[0]["DISPSITENAME"].ToString();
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
                    //复制
                    BindFormulas(1);
                }
            }
        }
        #endregion

        #region 得到需派送网点
        /// <summary>
        /// 获取派件区域对应网点
        /// </summary>
        public string GetDispSite(string strID)
        {
            string ids = strID;
            if (!string.IsNullOrWhiteSpace(ids))
            {
                DataRow[] rs = dt_Disp.Select("QDR_ID='" + ids + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", ids);
                    dic.Add("UPDATESTATUS", "1");
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryT_FINANCE_DISAREA, json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string str = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow _dr in dt.Rows)
                        {
                            // Each site is put after a ';'. The final ';' is added below, so sites
                            // A and B give ";A;B;".
                            str = str + ";" + _dr["QDA_SITE"].ToString();
                        }
                        rs[0]["DISPSITENAME"] = str + ";";
                        // The cached value is committed, so the cache does not show up as a
                        // pending change.
                        rs[0].AcceptChanges();
                        return rs[0]["DISPSITENAME"].ToString();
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
            else
            {
                return null;
            }
        }
        #endregion

        #region 数据校验
        /// <summary>
        /// Checks the quote header fields in order. The first failure shows a message, moves focus
        /// to the field at fault and returns false. The name, start date, end date and using site
        /// are required.
        /// </summary>
        public bool ValitDataBox()
        {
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
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both dates are parsed as text in the current culture. Equal start and end dates
            // pass.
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
        #endregion
    }
}
