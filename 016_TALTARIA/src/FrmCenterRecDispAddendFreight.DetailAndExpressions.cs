// 中转（附加费）
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmCenterRecDispAddendFreight : BaseFrm
    {
        /// <summary>
        /// 绑定派送区域
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // 写入派送区域
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // Only a dispatch area already in dt_Disp is handled; when the QDA_QDRID matches no
            // row, QDR_RELATIONSITE is left as it is.
            if (rows != null && rows.Length > 0)
            {
                //派送区域在本地绑定时 ISLOAD == 1 的跳过
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString()!="1")
                {
                    //ID不为空取派送
                    string dispsite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispsite))
                    {
                        // Remembers whether the row was clean before the display columns are
                        // written, so AcceptChanges can put it back to Unchanged. Without this,
                        // filling QDR_RELATIONSITE and ISLOAD would make GetChanges on the row's
                        // table report an edit the user never made.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispsite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    // This branch runs for a new local dispatch area, or when ISLOAD is already
                    // "1". It reuses the cached DISPSITENAME and makes no server call.
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }
            // 写入表达式
            if (row.RowState != DataRowState.Added)//修改中的行
            {
                // Existing rows load the formulas stored under their own QE_ID. They replace
                // dt_Formulas and are rebound to the formula grid.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                        // The filter is sent as a one-row table named T_FINANCE_FORMULAS_QRY.
                        // UPDATESTATUS "1" goes with every query in this file.
                        string strJSON = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FINANCEMANAGE, MethodName.qryT_FINANCE_FORMULAS, strJSON);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // When nothing matches, the returned table can have no columns at all.
                            // The formula columns are then created, so grid bindings to these
                            // field names still find their columns.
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
                            // Marks every loaded formula as Unchanged, so btn_SaveFormulas_Click
                            // only sends what the user edits after this point.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number holds the largest FM_NAME among the loaded formulas, or
                                // "0" when there are none.
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The data source is set before MoveFirst focuses the first formula,
                            // and ModifyData runs only after that; btn_Cancel_Click uses the same
                            // order.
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
            else
            {
                // A new row copied from an existing quote (qe_Copy_Index "1") loads the formulas
                // of its source through QE_OLD_ID. Any other new row loads nothing and leaves
                // dt_Formulas as it was.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")//复制时的新增行
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("UPDATESTATUS", "1");
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string strJSON = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FINANCEMANAGE, MethodName.qryT_FINANCE_FORMULAS, strJSON);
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
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        //核查重复
        private void sb_Check_Click(object sender, EventArgs e)
        {

            // Nothing is queried unless the required quote fields pass ValitDataBox.
            if (!ValitDataBox()) return;
            try
            {
                StringBuilder sb = new StringBuilder();
                //标识报价定单信息显示哪个Tabpage
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");
                    string strJSON = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCEMANAGE, MethodName.qryRepeatQprice, strJSON);
                    // There are three outcomes: a successful call with rows binds the result, a
                    // failed call reports a server error, and a successful call with no rows
                    // reports that there are no duplicates.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // The server flags at most the first row with HINT_INDEX '1' as the
                        // duplicate hint. Its details are shown in a message and the row is then
                        // removed, so only the other rows are bound to the grid.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");

                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复." + "\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(dr[0]);
                        }
                        // These columns are added for LoadDetail to fill in. AcceptChanges leaves
                        // every row Unchanged, so the "save left data first" checks see no pending
                        // edits after a duplicate check.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        curDataSource1.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds))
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    string strJSON = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCEMANAGE, MethodName.qryRepeatQprice, strJSON);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // Same handling as the in-use branch, but for the expired tab: the result
                        // goes into dt_overResult and is bound through curDataSource2.
                        dt_overResult = ds.Tables[0];
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复." + "\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(dr[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        curDataSource2.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds))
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
            finally
            {
            }
        }
        #region 报价表达式
        //小于预算
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the clicked button's caption at the caret of the expression box. For
            // example, with text "ab", the caret at 1 and caption "<", the text becomes "a<b" and
            // the caret moves to 2.
            SimpleButton btn = sender as SimpleButton;
            int p = txt_FM_EXPRESSION.SelectionStart;
            int l = txt_FM_EXPRESSION.Text.Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Substring(0, p) + btn.Text + txt_FM_EXPRESSION.Text.Substring(p, l - p);
            txt_FM_EXPRESSION.Focus();
            // Focus comes back to the box first so that the new caret position applies. The caret
            // moves one position past the insertion point.
            this.txt_FM_EXPRESSION.SelectionStart = p + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }
        //加等价于价格
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same insertion as btn_LessThan_Click, but the button caption goes into txt_FM_TEXT
            // instead of the expression box.
            SimpleButton btn = sender as SimpleButton;
            int p = txt_FM_TEXT.SelectionStart;
            int l = txt_FM_TEXT.Text.Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Substring(0, p) + btn.Text + txt_FM_TEXT.Text.Substring(p, l - p);
            txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = p + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }
        //新增
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on the in-use tab (index 0), and only after quotes are
            // loaded and saved.
            if (tabInfo.SelectedTabPageIndex == 1) return;
            if (Utility.GetRowCount(this.dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable ds_qr = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(ds_qr) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #region 表达式数据验证
            // When the focused formula is still a new, unsaved row, it must pass ValidData and go
            // through SaveFormulas before a further row is added. If validation fails, no row is
            // added.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        //验证表达式
                        bool IsTrue = ValidData();
                        if (!IsTrue) return;
                        SaveFormulas();
                    }
                }
            }
            #endregion
            //获取QE_ID
            AddFormulasNewRow();
        }
        //保存表达式
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Saving is blocked on the expired tab, when there are no formulas, when no quotes are
            // loaded, and while dt_usingResult still has unsaved edits.
            if (tabInfo.SelectedTabPageIndex == 1) return;
            if (Utility.GetRowCount(dt_Formulas) <= 0) return;
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt_q = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dt_q) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Commits the value still open in the grid editor into its DataRow. This must happen
            // before GetChanges, or the last edit would be missed and an edit-only change would
            // count as no change.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0) return;
            if (!ValidDateSave()) return;
            try
            {
                SaveFormulas();

                // Clone copies only the schema, so each of the three lists starts empty with the
                // formula columns. Changed rows are then sorted into them by RowState.
                DataTable AddList = dt_Formulas.Clone();
                DataTable UpdateList = dt_Formulas.Clone();
                DataTable DeleteList = dt_Formulas.Clone();
                DataTable ds = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(ds) > 0)
                    foreach (DataRow dr in ds.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                            AddList.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified)
                            UpdateList.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's current values cannot be read. RejectChanges on this
                            // GetChanges copy restores them, and the row is imported as an
                            // unchanged row carrying its original data; dt_Formulas itself keeps
                            // the row marked Deleted.
                            dr.RejectChanges();
                            DeleteList.ImportRow(dr);
                        }
                    }
                // These table names tell the server which rows to insert, update and delete. All
                // three go out in one JSON call to saveFormulas.
                AddList.TableName = "T_FINANCE_FORMULAS_ADD";
                UpdateList.TableName = "T_FINANCE_FORMULAS_UPT";
                DeleteList.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet massTable = new DataSet();
                massTable.Tables.Add(AddList);
                massTable.Tables.Add(UpdateList);
                massTable.Tables.Add(DeleteList);
                string strJSON = JsonConvertHelper.MassDataSetConvertJson(massTable);
                DataSet result = HttpHelper.TransData(ServerName.FINANCEMANAGE, MethodName.saveFormulas, strJSON);
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, flagFormulas is reset and BindFormulas(0) reloads
                    // the formulas, so the grid shows the server's copy.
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
            finally
            {

            }
        }
        //取消
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Clears flagFormulas and discards pending formula edits through curDataSource3. It
            // then refocuses the first row and calls ModifyData, in the same order used after
            // loading formulas.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        //删除
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is refused while the quote grid has unsaved edits.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null) return;
            // A row that was never saved is simply dropped, because Delete on an Added DataRow
            // removes it from the table outright. Focus then moves to the last row.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            try
            {
                // Stored rows go through curDataSource3.DeleteData, and only when the grid has a
                // selection. Rows marked Deleted in dt_Formulas are the ones
                // btn_SaveFormulas_Click sends in T_FINANCE_FORMULAS_DEL.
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
        //表达式回车事件
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            //当选择报价签收点里面才有的Tabpage的时候
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(this.dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else return;
            // The first keystroke in an empty expression box, when no formulas are loaded, creates
            // a formula row for the user to type into.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }
        #endregion
        //生成批次单编码
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The text in me_SiteText is turned into a table by OfferHelper.TurnDataTable and
            // previewed as a report. The report header uses the current user's site and employee
            // name. Empty or whitespace text only shows a message.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strText = me_SiteText.Text;
                string[] strArr = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods xrPackingPoint = new XrReportCenterBigGoods(strArr);
                DataTable dt = OfferHelper.TurnDataTable(strText);
                xrPackingPoint.DataSource = dt;
                xrPackingPoint.DataMember = dt.TableName;
                xrPackingPoint.DataAdapter = dt;
                xrPackingPoint.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //绑定区域属性
        private void BindSendArea()
        {
            // The send-area lookup is rebound only when OfferHelper returns rows. Otherwise the
            // lookup is emptied and dt_Send keeps the table it already held.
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
            // AcceptChanges runs on whichever table dt_Send holds on both paths, so it never shows
            // pending changes.
            dt_Send.AcceptChanges();
        }
        /// <summary>
        /// 绑定网格数据
        /// </summary>
        private void BindGridData()
        {
            // Loads either the in-use or the expired quotes for the current fee type, depending on
            // the tab. Only the active data source is given groupControl1 as its panel; the other
            // source's panel is set to null.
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
            // The controls in groupControl2 are made editable again after every reload.
            Utility.SetReadOnly(this.groupControl2.Controls, false);
        }

        /// <summary>
        /// Same dispatch-site fill as the two-argument overload, except that ISLOAD is written as
        /// the number 1. Formula loading is handed to BindFormulas: 0 for a stored row, 1 for a new
        /// row copied from another quote, and nothing for a plain new row.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            // 写入派送区域
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                //派送区域在本地绑定时 ISLOAD == 1 的跳过
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    //ID不为空取派送
                    string dispsite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispsite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispsite;
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }
            // 写入表达式
            if (row.RowState != DataRowState.Added)//修改中的行
            {
                BindFormulas(0);
            }
            else
            {
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")//复制时的新增行
                {
                    BindFormulas(1);
                }
            }
        }

        /// <summary>
        /// 派送区域风格转换方法
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Fetches every site of one dispatch area from the server, caches them on the matching
            // dt_Disp row as DISPSITENAME and returns that string. It returns null for a blank ID,
            // a failed call or an empty result, and after showing an error message when an
            // exception occurs.
            string strQDR_ID = strID;
            if (!string.IsNullOrWhiteSpace(strQDR_ID))
            {
                // rows[0] is used below without a length check. LoadDetail only calls this method
                // after finding a dt_Disp row with the same QDR_ID.
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + strQDR_ID + "'");
                #region 获取“派送区域明细”
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strQDR_ID);
                    dic.Add("UPDATESTATUS", "1");
                    //查询派送区域明细信息
                    string strJSON = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCEMANAGE, MethodName.qryT_FINANCE_DISAREA, strJSON);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strDispSite = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow drow in dt.Rows)
                        {
                            // Each site is prefixed with ";" and one more ";" is appended at the
                            // end. For example, sites A and B give ";A;B;".
                            strDispSite = strDispSite + ";" + drow["QDA_SITE"].ToString();
                        }
                        rows[0]["DISPSITENAME"] = strDispSite + ";";
                        // AcceptChanges keeps the cached site list from showing up as a pending
                        // change on dt_Disp.
                        rows[0].AcceptChanges();
                        return rows[0]["DISPSITENAME"].ToString();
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
                #endregion
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 验证必录项
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The required fields are checked in a fixed order. The first empty one gets a message
            // and the focus, and the method returns false without checking the rest.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cmb_SOONTYPE.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmb_SOONTYPE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cmb_Class.Text))
            {
                XtraMessageBox.Show("班次不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmb_Class.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            // All checks passed, so the callers may go on to query or save.
            return true;
        }

    }
}
