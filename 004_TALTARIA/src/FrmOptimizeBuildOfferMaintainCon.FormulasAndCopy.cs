/*
 * Maintains the pricing formulas of the focused quote and copies quotes. It works on in-memory
 * DataTables that are loaded from and saved to the FINANCE service through HttpHelper.TransData.
 * BindFormulas loads the focused quote's formulas into dt_Formulas and the formula grid, and the
 * save, cancel and delete handlers edit that table and send the changed rows back. The save and
 * delete handlers refuse to run while the quote tables, dt_Del or the shared flag field show
 * unsaved quote edits. The operator buttons splice their caption into the expression text at the
 * caret. Distribution sites are kept as ';'-separated names in dt_Disp.DISPSITENAME, and copying a
 * quote adds rows to the quote table and to dt_Disp under a server-issued sequence id and sets
 * flag to 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmOptimizeBuildOfferMaintainCon : BaseFrm
    {
        #region 表达式维护
        //保存表达式
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // The second tab page (index 1) is excluded from formula saving, and the handler
            // returns without doing anything there.
            if (tabInfo.SelectedTabPageIndex == 1) //第二个tab页不可操作
            {
                return;
            }
            
            //先保存左边的数据，后保存报价表达式
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();

            // With no formula rows there is nothing to save.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            // Formulas belong to a quote, so at least one in-use quote row must exist before any
            // formula is saved.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Any pending quote change blocks the save: edited rows in either quote table, rows
            // queued in the dt_Del field, or a nonzero flag (sb_Copy_Click sets it to 1 after
            // adding a copied quote). The quote side has to be saved first.
            if ((Utility.GetRowCount(dt_usingResult.GetChanges())) > 0 || (Utility.GetRowCount(dt_Del) > 0) ||
                (Utility.GetRowCount(dt_overResult.GetChanges())) > 0 || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Commits the formula grid's current edit so that it shows up in GetChanges. If there
            // are still no changes, the save ends silently.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // ValidData decides whether the edited formulas may be sent. When it returns false the
            // handler stops without resetting any state.
            if (!ValidData())
            {
                return;
            }
            try
            {

                // SaveFormulas runs before the changes are collected below, so any edits it makes
                // to dt_Formulas are included in the payload.
                SaveFormulas();

                gv_Formulas.UpdateCurrentRow();
                DataTable dt_Add = dt_Formulas.Clone();
                DataTable dt_Upt = dt_Formulas.Clone();

                //获得改变后的FormulasArea
                DataTable tb = dt_Formulas.GetChanges();
                // GetChanges returns a separate table of the changed rows. ImportRow keeps each
                // row's RowState, so the split below works and the Added or Modified state carries
                // over into dt_Add and dt_Upt.
                if (Utility.GetRowCount(tb) > 0)
                {
                    // Only Added and Modified rows are forwarded, and Deleted rows in the change
                    // set go into neither table.
                    foreach (DataRow dr in tb.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(dr);
                        }
                    }
                }
                // This local table hides the dt_Del field inside the try block. It is an empty
                // clone of the formula schema, so this save only inserts and updates, while
                // single-row deletion goes through btn_DeleteFormulas_Click.
                DataTable dt_Del = dt_Formulas.Clone();
                // The three table names distinguish the row sets in the payload.
                // btn_DeleteFormulas_Click sends its single row under the same _DEL name.
                dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Upt.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dt_Add);
                ds.Tables.Add(dt_Upt);
                ds.Tables.Add(dt_Del);
                //保存方法变成从后台传表
                string jsonStr_saveFormulas = JsonConvertHelper.MassDataSetConvertJson(ds);
                // All three tables travel as one JSON DataSet in a single saveFormulas call.
                DataSet dsResult_Ad = HttpHelper.TransData(ServerName.FINANCE, MethodName.saveFormulas, jsonStr_saveFormulas);

                // On failure the handler returns before the reset below, so flagFormulas, the grid
                // and the editors keep their unsaved state for another attempt.
                if (Utility.IsTranOK(dsResult_Ad))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }
                // Reloading through BindFormulas replaces dt_Formulas with the server's rows and
                // accepts changes, so the saved rows no longer count as pending. The editors are
                // then cleared and locked.
                flagFormulas = 0;
                BindFormulas();
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
            catch (Exception ex)
            {
                // Exceptions from validation, serialization or the service call end up here as a
                // message, and no state is reset.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }


        //取消表达式添加和修改操作
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // RejectChanges on the focused row undoes its edits. For a row that was added and
            // never saved it removes the row, so focus may move to another row or to none.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr.RejectChanges();
                gv_Formulas.RefreshData();

                // The focused row is read again after RefreshData because the reverted row may be
                // gone. If another row now has focus its values are shown, otherwise the editors
                // are cleared.
                DataRow drforeach = gv_Formulas.GetFocusedDataRow();
                if (drforeach != null)
                {
                    IsReadOnlyFormulas(true);
                    txt_FM_NAME.Text = drforeach["FM_NAME"].ToString();
                    txt_FM_EXPRESSION.Text = drforeach["FM_EXPRESSION"].ToString();
                    txt_FM_TEXT.Text = drforeach["FM_TEXT"].ToString();
                    IsReadOnlyFormulas(false);
                }
                else
                {
                    ClearFormulas();
                }
            }
            else
            {
                ClearFormulas();
            }
            // The mode flag and the weight range in startWeight and endWeight go back to 0, and
            // the editors end read-only whichever branch ran.
            flagFormulas = 0;
            startWeight = 0;
            endWeight = 0;
            IsReadOnlyFormulas(true);
        }

        //删除表达式
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // This is the same guard as in the save handler: formula deletions wait until quote
            // edits, queued quote deletions and a pending copy (flag != 0) are saved.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            if ((Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) || (Utility.GetRowCount(dt_Del) > 0) ||
                (Utility.GetRowCount(dt_overResult.GetChanges()) > 0) || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            //单行删除方法
            DataRow dr;
            dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // A row that was added but not saved exists only locally, so Delete removes it at once
            // without asking or calling the server. Focus then goes to the last row and its values
            // fill the editors.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
                dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                if (dr != null)
                {
                    txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                    txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                    txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
                    IsReadOnlyFormulas(false);
                }
                else
                {
                    ClearFormulas();
                }
            }
            else
            {
                try
                {
                    // Saved rows need a selection and a confirmation before the server call.
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // flagFormulas is set to 3 for the delete and goes back to 0 only
                            // after the server reports success.
                            flagFormulas = 3;
                            dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                            if (dr != null)
                            {
                                // With more than one formula row, only the row whose FM_ENDWEIGHT
                                // equals GetMaxEndWeight() may be removed, so rows go in
                                // descending weight order. For example, with ranges ending at 10
                                // and 20, the 20 row must go first. decimal.Parse throws on an
                                // empty or non-numeric value, and the catch below reports it.
                                if (gv_Formulas.DataRowCount > 1)
                                {
                                    if (GetMaxEndWeight() != decimal.Parse(dr["FM_ENDWEIGHT"].ToString()))
                                    {
                                        XtraMessageBox.Show("必须按(重量)从大到小顺序删除！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                // Only FM_ID and FM_QEID are sent, wrapped as a one-row
                                // T_FINANCE_FORMULAS_DEL table, to the same saveFormulas method
                                // used for saving.
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("FM_ID", dr["FM_ID"].ToString());
                                dic.Add("FM_QEID", dr["FM_QEID"].ToString());
                                
                                string jsonStrDiscount = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_DEL");

                                DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.saveFormulas, jsonStrDiscount);

                                if (Utility.IsTranOK(ds))
                                {
                                    XtraMessageBox.Show("删除成功!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    flagFormulas = 0;
                                    startWeight = 0;
                                    endWeight = 0;
                                }
                                else
                                {
                                    XtraMessageBox.Show("删除数据失败!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // BindFormulas reloads the grid from the server, after which the
                                // code below clears and locks the editors it filled.
                                BindFormulas();
                            }
                        }
                        else
                        {
                            return;
                        }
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
                // This is reached after a completed delete, after an exception, or when the
                // confirmed row was null. The early returns above skip it.
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
        }
        #endregion

        //获取表达式信息
        public void BindFormulas()
        {
            try
            {
                DataRow drs = null;
                // TabName is stored in a field that GetStrName also reads. The selected tab page's
                // name chooses which quote grid's focused row drives the query.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价")) //判断是哪个TAB
                {
                    drs = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (TabName.Equals("已过时报价"))
                {
                    drs = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                // With no focused quote row, or a tab page of another name, nothing changes and
                // the grid keeps what it showed before.
                if (drs != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // Formulas are queried by the quote's QE_ID, passed as FM_QEID together with
                    // UPDATESTATUS "1".
                    dic.Add("FM_QEID", drs["QE_ID"].ToString());
                    string jsonStr_dr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet dsResult_dr = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_FORMULAS, jsonStr_dr);
                                                                  
                    if (Utility.IsTranOK(dsResult_dr) && dsResult_dr.Tables.Contains("T_FINANCE_FORMULAS"))
                    {
                        // The presence check is on a table named T_FINANCE_FORMULAS, but the first
                        // table in the result is the one that gets bound.
                        dt_Formulas = dsResult_dr.Tables[0];
                        // An empty result may arrive without columns. Adding the ten column names
                        // lets the grid, the editors and the save code find their columns even
                        // when there are no rows.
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
                        // AcceptChanges marks the freshly loaded rows Unchanged, so the save
                        // handler's GetChanges returns only what the user edits afterwards.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || dt_Formulas.Rows.Count <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the largest FM_NAME. It is "0" for an empty table and
                            // an empty string when the query fails. If FM_NAME is a string column,
                            // MAX compares text, so "9" ranks above "10".
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        gc_Formulas.DataSource = dt_Formulas;

                        // The first grid row fills the editors. IsReadOnlyFormulas(false) then
                        // unlocks them all except txt_FM_NAME, which that method always locks.
                        if (dt_Formulas.Rows.Count > 0)
                        {
                            DataRow drforeach = gv_Formulas.GetDataRow(0);
                            IsReadOnlyFormulas(true);
                            txt_FM_NAME.Text = drforeach["FM_NAME"].ToString();
                            txt_FM_EXPRESSION.Text = drforeach["FM_EXPRESSION"].ToString();
                            txt_FM_TEXT.Text = drforeach["FM_TEXT"].ToString();
                            IsReadOnlyFormulas(false);
                        }
                        else
                        {
                            IsReadOnlyFormulas(true);
                            txt_FM_NAME.Text = string.Empty;
                            txt_FM_EXPRESSION.Text = string.Empty;
                            txt_FM_TEXT.Text = string.Empty;
                            IsReadOnlyFormulas(false);
                        }

                    }
                    else
                    {
                        number = string.Empty;
                        // On a failed query the grid is unbound and the editors are emptied.
                        gc_Formulas.DataSource = null;
                        IsReadOnlyFormulas(true);
                        txt_FM_NAME.Text = string.Empty;
                        txt_FM_EXPRESSION.Text = string.Empty;
                        txt_FM_TEXT.Text = string.Empty;
                        IsReadOnlyFormulas(false);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //单击获取粗明细信息
        private void gv_Formulas_RowClick(object sender, RowClickEventArgs e)
        {
            // Removing the Leave handler before adding it back keeps the subscription count from
            // growing with each click. If the handler was not attached, it ends up attached once.
            txt_FM_EXPRESSION.Leave -= new EventHandler(txt_FM_EXPRESSION_Leave);//先释放重复事件
            // Shows the clicked row's values and unlocks the editors. A null row leaves the
            // editors unchanged.
            DataRow drforeach = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (drforeach != null)
            {
                txt_FM_NAME.Text = drforeach["FM_NAME"].ToString();
                txt_FM_EXPRESSION.Text = drforeach["FM_EXPRESSION"].ToString();
                txt_FM_TEXT.Text = drforeach["FM_TEXT"].ToString();
                IsReadOnlyFormulas(false);
            }
            txt_FM_EXPRESSION.Leave += new EventHandler(txt_FM_EXPRESSION_Leave);//恢复失去焦点事件
        }

        //清空表达式数据
        public void ClearFormulas()
        {
            // Only direct children of group_DetailFormulas are visited, so editors inside nested
            // containers keep their values. The type checks run in order and the first match wins.
            foreach (Control ctr in group_DetailFormulas.Controls)
            {
                if (ctr is TextEdit)
                {
                    TextEdit txtctr = (TextEdit)ctr;
                    txtctr.Text = "";
                }
                else if (ctr is CheckEdit)
                {
                    CheckEdit ckb = (CheckEdit)ctr;
                    ckb.Checked = false;
                }
                else if (ctr is LookUpEdit)
                {
                    LookUpEdit txtLoo = (LookUpEdit)ctr;
                    txtLoo.Text = "";
                    txtLoo.EditValue = "";
                }
            }
        }

        //设置表达式编辑控件只读状态
        public void IsReadOnlyFormulas(bool flag)
        {
            // The parameter flag hides the form's flag field inside this method, and that field is
            // not touched here.
            foreach (Control ctr in group_DetailFormulas.Controls)
            {
                if (ctr is TextEdit)
                {
                    TextEdit txtctr = (TextEdit)ctr;
                    txtctr.Properties.ReadOnly = flag;
                }
                else if (ctr is CheckEdit)
                {
                    CheckEdit ckb = (CheckEdit)ctr;
                    ckb.Properties.ReadOnly = flag;
                }
                else if (ctr is LookUpEdit)
                {
                    LookUpEdit txtLoo = (LookUpEdit)ctr;
                    txtLoo.Properties.ReadOnly = flag;
                }
            }
            // txt_FM_NAME is set read-only after the loop whatever flag is, so the name can never
            // be typed through these editors.
            txt_FM_NAME.Properties.ReadOnly = true;
        }

        /**********表达式界面系统常量单击*********/
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The clicked button's caption is inserted into txt_FM_EXPRESSION at the caret.
            SimpleButton sbutton = sender as SimpleButton;
            int index = txt_FM_EXPRESSION.SelectionStart; //获取光标位置
            int len = txt_FM_EXPRESSION.Text.Trim().Length;//表达式的长度
            // The text is trimmed before splicing, so the caret is shifted left by the count of
            // leading whitespace and clamped to 0..len. For example, "  ab" with the caret at 3
            // gives len 2 and index 3-2=1, and the result is "a"+caption+"b".
            index -= txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length;
            index = Math.Max(0, Math.Min(index, len));
            string str = sbutton.Text;
            // As a side effect, leading and trailing whitespace are dropped from the stored text.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + str + txt_FM_EXPRESSION.Text.Trim().Substring(index, len - index);
            txt_FM_EXPRESSION.Focus();
            // index + 1 puts the caret after the first character of the inserted caption, which is
            // just past it for one-character captions.
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /**********表达式界面系统常量单击*********/
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // This is the same caret-adjusted splice as btn_LessThan_Click, applied to txt_FM_TEXT
            // instead of the expression box.
            SimpleButton sbutton = sender as SimpleButton;
            int index = txt_FM_TEXT.SelectionStart; //获取光标位置
            int len = txt_FM_TEXT.Text.Trim().Length;//表达式的长度
            index -= txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length;
            index = Math.Max(0, Math.Min(index, len));
            string str = sbutton.Text;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) + str + txt_FM_TEXT.Text.Trim().Substring(index, len - index);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }


        /// <summary>
        /// 显示配送地
        /// </summary>
        /// <param name="strID"></param>
        public void GetDispSite(string strID)
        {
            string QDR_ID = strID;
            // A blank id clears the site text without any server call.
            if (!string.IsNullOrWhiteSpace(QDR_ID))
            {
                // These are the dt_Disp rows with this QDR_ID, and the first match receives the
                // loaded site names.
                DataRow[] dr = dt_Disp.Select("QDR_ID='" + QDR_ID + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Queries the distribution areas linked to this relation id.
                    dic.Add("QDA_QDRID", QDR_ID);
                    dic.Add("UPDATESTATUS", "1");
                    string jsonStr_site = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_DISAREA, jsonStr_site);

                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string siteCode = string.Empty;
                        DataTable dt_Area = ds.Tables[0];
                        // Each QDA_SITE is prefixed with ';' and one more ';' is appended at the
                        // end, so sites A and B give ";A;B;".
                        foreach (DataRow drDetailNew in dt_Area.Rows)
                        {
                            siteCode = siteCode + ";" + drDetailNew["QDA_SITE"].ToString();
                        }
                        me_SiteText.Text = siteCode + ";";
                        dr[0]["DISPSITENAME"] = siteCode + ";";
                        // AcceptChanges on the dt_Disp row keeps this display fill from counting
                        // as an unsaved edit.
                        dr[0].AcceptChanges();
                    }
                    else
                    {
                        // A failed result or no rows clears the text box but leaves dt_Disp as it
                        // was.
                        me_SiteText.Text = string.Empty;
                    }

                }
                catch (Exception)
                {
                    // Any exception in this block, including one from the server call, shows the
                    // same message.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                me_SiteText.Text = string.Empty;
            }
        }


        //附加配送地
        private void sb_Additional_Click(object sender, EventArgs e)
        {
            // This works only from the in-use quote grid and applies the chosen destinations to
            // every row in it.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite fasS = new FrmAddSendSite("disp");
                // The dialog is modal. A null or empty dtDisp means nothing was picked and nothing
                // changes.
                fasS.ShowDialog();
                if (fasS.dtDisp != null && fasS.dtDisp.Rows.Count > 0)
                {
                    // disp collects the picked names as ";X;Y;", starting and ending with ';'.
                    string disp = ";";
                    foreach (DataRow dr in fasS.dtDisp.Rows)
                    {
                        disp = disp + dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drOK = gv_UsingQprice.GetDataRow(i);
                        // Each quote row's QDA_QDRID links it to its dt_Disp row by QDR_ID, and
                        // rows without a match are skipped.
                        DataRow[] drDis = dt_Disp.Select(" QDR_ID='" + drOK["QDA_QDRID"] + "'");
                        if (drDis != null && drDis.Length > 0)
                        {
                            DataRow drDisCurrent = drDis[0];
                            // A blank name list on a row that is not newly added means its stored
                            // sites have not been loaded yet, so they are fetched from the server
                            // first and the picks appended. Otherwise the picks are appended to
                            // the text already held.
                            if (string.IsNullOrWhiteSpace(drDisCurrent["DISPSITENAME"].ToString()) && drDisCurrent.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", drDisCurrent["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string jsonStr_site = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_DISAREA, jsonStr_site);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strDis = string.Empty;
                                        DataTable dt_Area = ds.Tables[0];
                                        foreach (DataRow drDetailNew in dt_Area.Rows)
                                        {
                                            // disp always starts with ';', so this test is true
                                            // and every loaded site gets a ';' before it. Sites A
                                            // and B with picks X and Y give ";A;B" + ";X;Y;" =
                                            // ";A;B;X;Y;".
                                            if (!string.IsNullOrWhiteSpace(disp))
                                            {
                                                strDis = strDis + ";";
                                            }
                                            strDis = strDis + drDetailNew["QDA_SITE"].ToString();
                                        }
                                        drDisCurrent["DISPSITENAME"] = strDis + disp;
                                    }
                                    else
                                    {
                                        // With no stored sites, the row holds only the picked
                                        // names.
                                        drDisCurrent["DISPSITENAME"] = disp;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // Returning on an exception leaves the rows already handled in
                                    // this loop updated and skips ShowDetail.
                                    return;
                                }
                            }
                            else
                            {
                                // The trailing ';' is trimmed before appending, so the join has a
                                // single separator: ";A;" + ";X;" gives ";A;X;". No duplicate
                                // check is made, so a name already listed is appended again.
                                drDisCurrent["DISPSITENAME"] = drDisCurrent["DISPSITENAME"].ToString().TrimEnd(';') + disp;
                            }
                        }
                    }
                    // ShowDetail runs once, after all rows are updated.
                    ShowDetail();
                }
            }
        }




        //返回复制字符串
        public string GetStrName(string strName, int i)
        {
            // indexCpoy grows by one on every call, including the first, so the first candidate
            // name gets suffix 1. sb_Copy_Click resets it to 0 when done.
            indexCpoy = indexCpoy + 1;
            DataRow[] dr;
            // Searches the quote table of the tab recorded in TabName, which the caller sets
            // beforehand, for an existing QE_NAME. Single quotes are doubled for the filter.
            if (TabName.Equals("使用中报价"))
            {
                dr = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // i is the original name's length, so Substring(0, i) drops the previous
                    // suffix and each retry replaces the counter instead of stacking it. With "A"
                    // and "A副本1" taken: call 1 finds "A" and tries "A副本1", call 2 finds that and
                    // tries "A副本2", and call 3 finds nothing, so "A副本2" is returned.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            if (TabName.Equals("已过时报价"))
            {
                dr = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // The result is the strqeName field set by the deepest rename, and the return values
            // of the recursive calls are not used.
            return strqeName;
        }
        //复制方法
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before anything changes.
            if (!ValitDataBox())
            {
                return;
            }
            // flag is set to 1 while the copy is built. The name-length and empty-sequence checks
            // restore the old value when they abandon the copy.
            int oldFlag = flag;
            flag = 1;
            CloseSort();
            // TabName is set here because GetStrName reads it.
            TabName = tabInfo.SelectedTabPage.Name;
            DataTable dt_newCopy;
       
            if (TabName.Equals("使用中报价")) //判断是哪个TAB
            {
                // dt_newCopy has the quote table's schema and receives only the focused row.
                dt_newCopy = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // A new dt_Disp row is prepared for the copy's own site relation, which needs
                    // a fresh id.
                    DataRow dtNewDisp = dt_Disp.NewRow();
                    string e_Sequence = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        // Asks the server for the next value of SEQUENCE_DISPRELATION for
                        // T_FINANCE_DISPRELATION. It becomes both the new relation row's QDR_ID
                        // and the copy's QDA_QDRID.
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonStr_dis = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryTAB_SEQUENCE, jsonStr_dis);

                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            e_Sequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dtNewDisp["QDR_ID"] = e_Sequence;
                    dtNewDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    // The use-site name and SITE_CODE come from ube_QE_USERSITENAME, while the fee
                    // type and QDR_RELATIONID are fixed values.
                    dtNewDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    dtNewDisp["QDR_FEETYPE"] = "发展基金(承包区)";
                    dtNewDisp["QDR_RELATIONID"] = "1";
                    dt_newCopy.ImportRow(dr);  
                    DataRow[] dataDis = dt_Disp.Select(" QDR_ID='" + dt_newCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string str = dr["QE_NAME"].ToString();
                    int len = str.Length;
                    // The full length of the source name is passed, so GetStrName keeps the whole
                    // name before the suffix.
                    string strQeName = GetStrName(str, len);
                    // The generated name must be at most 25 characters. A longer one abandons the
                    // copy and restores indexCpoy and flag.
                    if (strQeName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    // An empty sequence value means the query gave nothing usable, so the copy is
                    // abandoned.
                    if (string.IsNullOrEmpty(e_Sequence))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    dt_newCopy.Rows[0]["QE_NAME"] = strQeName;
                    indexCpoy = 0;
                    // QE_COPY_INDEX "1" and QE_OLD_ID mark the row as a copy of the source's
                    // QE_ID. QDA_QDRID points it at the new relation row instead of the source's.
                    dt_newCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_newCopy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt_newCopy.Rows[0]["QDA_QDRID"] = e_Sequence;
                    // The new relation row takes its site names from the copied row's
                    // QDR_RELATIONSITE.
                    dtNewDisp["DISPSITENAME"] = dt_newCopy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dtNewDisp);
                    // The copy is added through ItemArray as a new Added row, which the formula
                    // save and delete guards count as a pending quote change.
                    dt_usingResult.Rows.Add(dt_newCopy.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                // Both branches give a copy of dt_Formulas, or null when dt_Formulas is null, so
                // the copied quote starts with the source quote's formulas.
                if (Utility.GetRowCount(dt_Formulas) > 0)
                {
                    dt_clone = dt_Formulas.Copy();
                }
                else
                {
                    dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                }
            }
            else if (TabName.Equals("已过时报价"))
            {
                // These are the same steps as the in-use branch, applied to dt_overResult and
                // gv_OverDueQprice.
                dt_newCopy = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow dtNewDisp = dt_Disp.NewRow();
                    string e_Sequence = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonStr_dis = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryTAB_SEQUENCE, jsonStr_dis);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            e_Sequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dtNewDisp["QDR_ID"] = e_Sequence;
                    dtNewDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dtNewDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    dtNewDisp["QDR_FEETYPE"] = "发展基金(承包区)";
                    dtNewDisp["QDR_RELATIONID"] = "1";
                    dt_newCopy.ImportRow(dr);
                    DataRow[] dataDis = dt_Disp.Select(" QDR_ID='" + dt_newCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string str = dr["QE_NAME"].ToString();
                    int len = str.Length;
                    string strQeName = GetStrName(str, len);
                    if (strQeName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    if (string.IsNullOrEmpty(e_Sequence))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    dt_newCopy.Rows[0]["QE_NAME"] = strQeName;
                    indexCpoy = 0;
                    dt_newCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_newCopy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt_newCopy.Rows[0]["QDA_QDRID"] = e_Sequence;
                    dtNewDisp["DISPSITENAME"] = dt_newCopy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dtNewDisp);
                    dt_overResult.Rows.Add(dt_newCopy.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                if (Utility.GetRowCount(dt_Formulas) > 0)
                {
                    dt_clone = dt_Formulas.Copy();
                }
                else
                {
                    dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                }
            }
            // The formula grid is bound to dt_clone, not dt_Formulas, so it shows the copied
            // formulas while dt_Formulas still holds the loaded ones. If neither tab name matched,
            // dt_clone keeps its earlier value.
            gc_Formulas.DataSource = dt_clone;
            // flag stays 1 after a completed copy, which keeps formula save and delete blocked for
            // as long as it is nonzero.
            flag = 1;
        }
    }
}
