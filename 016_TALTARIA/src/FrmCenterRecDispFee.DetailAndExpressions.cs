/*
 * Checks quotes for duplicates, edits formula expressions, saves and deletes formulas, prints text
 * entered for sites, and loads the detail for the focused quote row. Tab 0 works on in-use quotes
 * held in dt_usingResult and curDataSource1. The other tab works on overdue quotes held in
 * dt_overResult and curDataSource2, and the formula actions return early there. Both quote sources
 * share groupControl1, so only one is attached at a time. Formula rows live in dt_Formulas behind
 * curDataSource3, and the formula actions refuse to run while dt_usingResult has unsaved changes.
 * Dispatch-site text is fetched from the server and cached in dt_Disp through GetDispSite.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmCenterRecDispFee : BaseFrm
    {
        #region 内部访问的方法

        /// <summary>
        /// 筛选重复数据
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Stops before any server call when ValitDataBox returns false.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder ret = new StringBuilder();
                // Tab 0 sends qry_Type "1" and binds the result to dt_usingResult and
                // curDataSource1. The other tab sends qry_Type "2" plus the current time as
                // QE_ENDDATE, and binds to dt_overResult and curDataSource2.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");

                    // The parameters are packed as single-row table JSON named
                    // T_FINANCE_QPRICE_QRY and sent to qryRepeatQprice.
                    string strMaster = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.PDANEW, MethodName.qryRepeatQprice, strMaster);
                    // There are three outcomes: a successful reply with rows is bound, a failed
                    // transfer shows a server-access error, and a successful reply with no rows
                    // reports that no duplicate quotes exist. The && short-circuit means
                    // ds.Tables[0] is only read once IsTranOK has passed.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0) //请求成功
                    {
                        dt_usingResult = ds.Tables[0];
                        // Only the first row flagged HINT_INDEX = '1' is reported, and it is then
                        // removed from the table. For example, if three rows come back and one is
                        // flagged, the details of the flagged row are shown and the grid binds the
                        // other two.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            ret.Append("详细：报价数据重复.\n");
                            ret.Append("报价名称：" + dr[0]["QE_NAME"] + "\n");
                            ret.Append("寄件区域：" + dr[0]["QSA_QSRNAME"] + "\n");
                            ret.Append("寄件网点：" + dr[0]["QSA_SITE"] + "\n");
                            ret.Append("派件网点：" + dr[0]["QDA_SITE"] + "\n");
                            ret.Append("运输方式：" + dr[0]["QE_CLASS"] + "\n");
                            ret.Append("项目客户：" + dr[0]["UPDATEMAN"] + "\n");
                            ret.Append("使用网点：" + dr[0]["QE_USERSITENAME"] + "\n");
                            XtraMessageBox.Show(ret.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                            dt_usingResult.Rows.Remove(dr[0]);
                        }

                        // The relation-site, relation-name and ISLOAD columns are added empty, and
                        // LoadDetail fills them later. AcceptChanges marks every row Unchanged, so
                        // GetChanges on dt_usingResult returns nothing and the formula actions are
                        // not blocked by the "save the left side first" check.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD"); //是否加载派件网点
                        dt_usingResult.AcceptChanges();

                        // groupControl1 is handed to the in-use source and taken from the overdue
                        // source before binding, so the shared panel follows the active tab.
                        curDataSource1.CurPanelControl = groupControl1;
                        curDataSource2.CurPanelControl = null;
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    // The overdue query also sends the current time, formatted as yyyy-MM-dd
                    // HH:mm:ss, as QE_ENDDATE.
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");

                    string strMaster = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.PDANEW, MethodName.qryRepeatQprice, strMaster);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0) //请求成功
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            ret.Append("详细：报价数据重复.\n");
                            ret.Append("报价名称：" + dr[0]["QE_NAME"] + "\n");
                            ret.Append("寄件区域：" + dr[0]["QSA_QSRNAME"] + "\n");
                            ret.Append("寄件网点：" + dr[0]["QSA_SITE"] + "\n");
                            ret.Append("派件网点：" + dr[0]["QDA_SITE"] + "\n");
                            ret.Append("运输方式：" + dr[0]["QE_CLASS"] + "\n");
                            ret.Append("项目客户：" + dr[0]["UPDATEMAN"] + "\n");
                            ret.Append("使用网点：" + dr[0]["QE_USERSITENAME"] + "\n");
                            XtraMessageBox.Show(ret.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            // This works the same way as the in-use branch: the flagged row is
                            // reported and then dropped from the overdue result.
                            dt_overResult.Rows.Remove(dr[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD"); //是否加载派件网点
                        dt_overResult.AcceptChanges();

                        // This reverses the panel hand-off, so the overdue source takes
                        // groupControl1.
                        curDataSource1.CurPanelControl = null;
                        curDataSource2.CurPanelControl = groupControl1;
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
                // Any exception from building the request or from the HTTP call is shown as a
                // message rather than passed on.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 运算符控制相关按钮操作
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            // Inserts the caption of the clicked button at the caret in txt_FM_EXPRESSION, leaving
            // any selected text in place. For example, with text "a5", the caret at 1 and a button
            // showing "<", the result is "a<5".
            int curPosition = txt_FM_EXPRESSION.SelectionStart; //当前光标位置
            int strLength = txt_FM_EXPRESSION.Text.Length; //字符总长
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Substring(0, curPosition)
                        + sb.Text
                        + txt_FM_EXPRESSION.Text.Substring(curPosition, strLength - curPosition);
            txt_FM_EXPRESSION.Focus();
            // Assigning Text moves the caret, so the saved position plus one is restored; for a
            // one-character symbol this puts the caret just after it.
            txt_FM_EXPRESSION.SelectionStart = curPosition + 1; //移动光标指定位置
            txt_FM_EXPRESSION.SelectionLength = 0; //清除光标选中的字符
        }

        /// <summary>
        /// 加号操作
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            // Does the same caret insertion as the operator buttons, but into txt_FM_TEXT. For
            // example, with text "ab", the caret at 2 and the caption "+", the result is "ab+"
            // with the caret at 3.
            int curPosition = txt_FM_TEXT.SelectionStart; //当前光标位置
            int strLength = txt_FM_TEXT.Text.Length; //字符总长
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Substring(0, curPosition)
                        + sb.Text
                        + txt_FM_TEXT.Text.Substring(curPosition, strLength - curPosition);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = curPosition + 1; //移动光标指定位置
            txt_FM_TEXT.SelectionLength = 0; //清除光标选中的字符
        }

        /// <summary>
        /// 添加修改公式的新行
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            //如果是超期报价，不走下面的
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // A formula belongs to a quote, so adding one needs at least one quote row and no
            // pending quote edits.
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
            if (dt_Formulas.Rows.Count > 0)
            {
                // If the focused formula row is still unsaved, it must pass ValidData and goes
                // through SaveFormulas before another row is appended; a failing row blocks the
                // add.
                DataRow Row = gv_Formulas.GetFocusedDataRow();
                if (Row != null)
                {
                    if (Row.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            return;
                        }
                        //自动保存新增行
                        SaveFormulas();
                    }
                }
            }
            // Appends the new formula row once all the checks above have passed.
            AddFormulasNewRow();
        }

        /// <summary>
        /// 保存报价公式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Nothing is saved on the overdue tab or when dt_Formulas has no rows.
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
            // Commits the grid's in-progress cell edit into dt_Formulas, so the GetChanges check
            // below can see it.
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
                SaveFormulas();

                DataTable adtMD = dt_Formulas.Clone(); //新增的行
                DataTable updMD = dt_Formulas.Clone(); //更新的行
                DataTable delMD = dt_Formulas.Clone(); //删除的行

                // Each changed row is sorted by RowState into one of three clones of dt_Formulas.
                // A Deleted row's values cannot be read, so RejectChanges first restores them on
                // the GetChanges copy before ImportRow. For example, 2 added, 1 edited and 1
                // deleted rows give tables of 2, 1 and 1 rows.
                DataTable dtMD = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtMD) > 0)
                {
                    foreach (DataRow dr in dtMD.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            adtMD.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            updMD.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            delMD.ImportRow(dr);
                        }
                    }
                }
                // The table names tell the server which set each table holds; all three are sent
                // together, even when empty.
                adtMD.TableName = "T_FINANCE_FORMULAS_ADD";
                updMD.TableName = "T_FINANCE_FORMULAS_UPT";
                delMD.TableName = "T_FINANCE_FORMULAS_DEL";

                var xADs = new DataSet();
                xADs.Tables.Add(adtMD);
                xADs.Tables.Add(updMD);
                xADs.Tables.Add(delMD);
                string strMaster = JsonConvertHelper.MassDataSetConvertJson(xADs);

                DataSet ds = HttpHelper.TransData(ServerName.PDANEW, MethodName.saveFormulas, strMaster);
                // On success flagFormulas returns to 0 and BindFormulas(0) reloads the formulas;
                // on failure only a message is shown.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        /// <summary>
        /// 取消操作
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets the flag and cancels pending edits in curDataSource3. It then puts focus on
            // the first formula row and returns to modify mode, the same sequence LoadDetail uses
            // after loading formulas.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除报价公式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is refused while the quote grid has unsaved changes.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow Row = gv_Formulas.GetFocusedDataRow();
            if (Row == null)
            {
                return;
            }
            // An unsaved row is simply deleted; Delete on an Added row removes it from the table,
            // so no server call is needed. Rows that are already saved go through
            // curDataSource3.DeleteData, and only when the grid has a selected row.
            if (Row.RowState == DataRowState.Added)
            {
                Row.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            else
            {
                try
                {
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
        /// 表达式多控件操作处理方法
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Only tab 0 reacts to keys. The first key pressed in an empty expression box, while
            // there are no formulas, creates the first formula row automatically.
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
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 运单打印
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // OfferHelper.TurnDataTable turns the entered text into a table, which feeds the
            // XrReportCenterBigGoods preview. The report is built with the user's owning site and
            // employee name. Blank or whitespace-only text shows the no-data message instead.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strText = me_SiteText.Text;
                string[] COMPANYLOGO = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(COMPANYLOGO);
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

        #endregion

        #region 内部调用的方法

        /// <summary>
        /// 报价类型
        /// </summary>
        private void BindSendArea()
        {
            // Fills the txt_SendArea lookup with the send areas for strFeeType, using QSR_ID as
            // the value and QSR_RELATIONNAME as the display text. The old data source and columns
            // are cleared first so no stale columns remain. On an empty result the lookup is
            // emptied and dt_Send keeps its earlier table.
            DataTable tableResult = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(tableResult) > 0) //请求成功
            {
                dt_Send = tableResult;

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
        /// 绑定界面上所有数据
        /// </summary>
        private void BindGridData()
        {
            // Reloads the active tab's quote list and attaches its source to the shared panel. It
            // then unlocks the rows, makes groupControl2 editable and loads the detail for the
            // focused row.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                //使用数据源
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                //使用数据源
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the grid column whose focused value
                    // becomes the send-area selection.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow rowRow = gv_UsingQprice.GetFocusedDataRow();
                    if (rowRow != null)
                    {
                        LoadDetail(rowRow);
                    }
                }
                // Focus returns to the first quote row after the detail for the focused row has
                // been loaded.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow rowRow = gv_OverDueQprice.GetFocusedDataRow();
                    if (rowRow != null)
                    {
                        LoadDetail(rowRow);
                    }
                }
                // This is the same step for the overdue grid: focus goes to its first row after
                // the detail load.
                gv_OverDueQprice.MoveFirst();
            }
        }

        //公式，固定值
        private void LoadDetail(DataRow row)
        {
            // Finds the dispatch-area row in dt_Disp by QDA_QDRID. For a saved area, it fetches
            // the site list through GetDispSite, writes it into QDR_RELATIONSITE and sets ISLOAD
            // to "1". For a newly added area, it copies the DISPSITENAME that is already held
            // locally.
            DataRow[] radr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"] + "'");
            if (radr != null && radr.Length > 0)
            {
                if (radr[0].RowState != DataRowState.Added) //非新增报价
                {
                    //在加载派件网点
                    string strValue = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strValue))
                    {
                        // If the row was Unchanged before these display columns were filled,
                        // AcceptChanges restores that state. Otherwise the quote would look edited
                        // and the formula actions would refuse to run.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strValue;
                        row["ISLOAD"] = "1"; //是否加载派件网点
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else //新增报价很多信息是没有保存
                {
                    row["QDR_RELATIONSITE"] = radr[0]["DISPSITENAME"].ToString();
                }
            }

            // A saved quote loads its formulas through BindFormulas(0). An added quote loads them
            // only when qe_Copy_Index is "1", through BindFormulas(1). A new quote that is not a
            // copy leaves the formula grid as it is.
            if (row.RowState != DataRowState.Added) //修改的报价，没有复制的
            {
                BindFormulas(0);
            }
            else
            {
                if (row.RowState == DataRowState.Added
                    && row["qe_Copy_Index"].ToString() == "1") //复制的报价
                {
                    BindFormulas(1);
                }
            }
        }

        //重新加载
        private void LoadDetail(DataRow row, int i)
        {
            // Fills the sites exactly like the one-argument LoadDetail, but queries the formulas
            // here directly instead of through BindFormulas. The int argument only selects this
            // overload.
            DataRow[] radr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"] + "'");
            if (radr != null && radr.Length > 0)
            {
                if (radr[0].RowState != DataRowState.Added) //非新增报价
                {
                    //在加载派件网点
                    string strValue = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strValue))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strValue;
                        row["ISLOAD"] = "1"; //是否加载派件网点
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else //新增报价很多信息是没有保存
                {
                    row["QDR_RELATIONSITE"] = radr[0]["DISPSITENAME"].ToString();
                }
            }

            if (row.RowState != DataRowState.Added) //修改的报价，没有复制的
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        // A saved quote queries the formulas that carry its own QE_ID.
                        dic.Add("FM_QEID", row["QE_ID"].ToString());

                        string strMaster = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PDANEW, MethodName.qryT_FINANCE_FORMULAS, strMaster);

                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // When the returned table has no columns, the formula schema is built
                            // here so the grid and any added rows still have every field.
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
                            // AcceptChanges leaves the freshly loaded formulas unchanged, so the
                            // GetChanges checks in save and delete start from nothing pending.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                            {
                                //重新跑动编号，取最大值
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            else
                            {
                                number = "0";
                            }
                            // Binds the loaded formulas, focuses the first row and puts
                            // curDataSource3 into modify mode.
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
            else
            {
                if (row.RowState == DataRowState.Added
                    && row["qe_Copy_Index"].ToString() == "1") //复制的报价
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("UPDATESTATUS", "1");
                            // A copied quote has no saved formulas yet, so it reads the formulas
                            // of the source quote through QE_OLD_ID.
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string strMaster = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.PDANEW, MethodName.qryT_FINANCE_FORMULAS, strMaster);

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
                                if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                                {
                                    //重新跑动编号，取最大值
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }
                                else
                                {
                                    number = "0";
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
        }

        /// <summary>
        /// 派件网点
        /// </summary>
        public string GetDispSite(string strID)
        {
            // Builds the dispatch-site text for area strID by putting ";" before each QDA_SITE and
            // adding a closing ";". For example, sites S1 and S2 give ";S1;S2;". Returns null for
            // a blank id, a failed or empty reply, or an exception, which also shows a message.
            string strDISRID = strID;
            if (!string.IsNullOrWhiteSpace(strDISRID))
            {
                DataRow[] radr = dt_Disp.Select("QDR_ID='" + strDISRID + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strDISRID);
                    dic.Add("UPDATESTATUS", "1");
                    string strMaster = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet data = HttpHelper.TransData(ServerName.PDANEW, MethodName.qryT_FINANCE_DISAREA, strMaster);
                    if (Utility.IsTranOK(data) && Utility.GetRowCount(data) > 0)
                    {
                        string strRret = String.Empty;
                        DataTable dt = data.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            strRret = strRret + ";" + dr["QDA_SITE"];
                        }
                        // Caches the text in the DISPSITENAME column of the dt_Disp row.
                        // AcceptChanges keeps the cached value from counting as a pending edit of
                        // that row.
                        radr[0]["DISPSITENAME"] = strRret + ";";
                        radr[0].AcceptChanges();
                        return radr[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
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
        #endregion
    }
}
