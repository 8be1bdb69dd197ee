/*
 * Drives the detail panel of a scan-fee price form that has two quote tabs, one for quotes in use
 * and one for overdue quotes. ShowDetail takes the focused quote row from the selected tab and
 * binds it into the detail controls. It also syncs that row's destination-site text and loads or
 * clears its weight-range formulas. The area buttons open picker dialogs and write the choice back
 * into the focused quote row. Adding a formula first validates and stores the pending one through
 * ValidData and then SaveFormulas, in that order, since SaveFormulas writes the startWeight and
 * endWeight fields that ValidData parses.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Data;
using System.Text.RegularExpressions;
#endregion

namespace TALTARIA
{
    public partial class FrmScanFeePriceMaintenanceCon : BaseFrm
    {
        #region 使报价信息中的控件可以编写
        /// <summary>
        /// 使报价信息中的控件可以编写
        /// </summary>
        public void IsNotReadOnly()
        {
            // Only direct children of group_Detail are visited, so editors nested inside other
            // containers keep their read-only state.
            foreach (Control item in group_Detail.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit te = (TextEdit)item;
                    te.Properties.ReadOnly = false;
                }
                else if (item is CheckEdit)
                {
                    CheckEdit te = (CheckEdit)item;
                    te.Properties.ReadOnly = false;
                }
                else if (item is LookUpEdit)
                {
                    LookUpEdit te = (LookUpEdit)item;
                    te.Properties.ReadOnly = false;
                }
                else
                {
                    continue;
                }
            }
            // Re-enables both area pickers, which write into the focused quote row, and lets both
            // quote grids accept edits.
            btn_AddSendSite.Enabled = true;
            btn_AddDisArea.Enabled = true;

            //允许修改
            gv_UsingQprice.OptionsBehavior.Editable = true;
            gv_OverDueQprice.OptionsBehavior.Editable = true;
        }
        #endregion

        #region 清除数据
        /// <summary>
        /// 清除数据
        /// </summary>
        public void Clear()
        {
            // LookUpEdit is tested before TextEdit because in DevExpress LookUpEdit derives from
            // TextEdit. With the order reversed, lookups would have their text blanked instead of
            // being reset to the first list item.
            foreach (Control item in group_Detail.Controls)
            {
                if (item is LookUpEdit)
                {
                    LookUpEdit te = (LookUpEdit)item;
                    te.ItemIndex = 0;
                }
                else if (item is TextEdit)
                {
                    TextEdit te = (TextEdit)item;
                    te.Text = "";
                }
                else if (item is CheckEdit)
                {
                    CheckEdit te = (CheckEdit)item;
                    te.Checked = false;
                }
                else
                {
                    continue;
                }
            }

            // After blanking, the panel gets new-quote defaults: the current user's owner site,
            // which is also kept in strName, and a start at today's 00:00:00. The end is four
            // years later at 23:59:59 of the same calendar day.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            ube_QE_USERSITENAME.BindText(strName);
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            // The class defaults to the literal "汽运", the weight type to the third list entry, and
            // the startup check box is ticked.
            cb_QE_CLASS.EditValue = "汽运";
            cb_QE_WEIGHTTYPE.SelectedIndex = 2;
            ck_QE_STARTUP.Checked = true;
        }
        #endregion

        #region 起始区添加
        /// <summary>
        /// 起始区添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // When the site text contains "全部", the dialog is skipped and that text is written
                // into the row unchanged.
                string selectRows = me_SiteText.Text;
                if (!selectRows.Contains("全部"))
                {
                    // The semicolon list becomes destination rows for the tree dialog, and
                    // whatever the dialog leaves in dt_result is joined back into the site text.
                    DataTable dt = TurnDataTable(selectRows);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();

                    selectRows = DataSiteToString(dt);
                    me_SiteText.Text = selectRows;
                }

                // The site text goes into QDR_RELATIONSITE of the focused row of the selected tab.
                // The edit marks that row as changed, and btn_AddFormulas_Click then refuses to
                // add formulas until the quotes are saved.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = selectRows;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = selectRows;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region 发出区域选择
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue is passed to the dialog as an empty string.
            string strSendAreas = this.txt_SendArea.EditValue == null ? string.Empty : this.txt_SendArea.EditValue.ToString();
            FrmSendOfferAreaMaintainContract frm = new FrmSendOfferAreaMaintainContract("扫描费(承包区)", strSendAreas);
            frm.Owner = this;
            frm.ShowDialog();
            // rowSel stays null when the dialog closes without a choice, and then GetSendArea is
            // not called.
            if (frm.rowSel != null)
            {
                GetSendArea(frm.rowSel["QSR_ID"].ToString());
            }
            // When the editor held a value before the dialog, that value is written back after the
            // dialog and after GetSendArea.
            if (!string.IsNullOrWhiteSpace(strSendAreas))
            {
                this.txt_SendArea.EditValue = strSendAreas;
            }
        }
        #endregion

        #region 处理区域的datatable
        /// <summary>
        /// 处理区域的datatable
        /// </summary>
        /// <param name="strDate">以分号分隔的目的地名称</param>
        private DataTable TurnDataTable(string strDate)
        {
            // The full destination list is fetched from the server on every call, and the result
            // table gets its schema through Clone, without rows.
            DataTable dt_des = GetDesSite();
            DataTable dt = dt_des.Clone();

            string strWhere = strDate.Trim();

            // Spaces and then semicolons are trimmed at both ends, and duplicate names are
            // dropped. For example " A;B;A; " becomes "A;B;A", then the names A and B. If only A
            // is a known destination, one row is returned.
            string destinationText = strWhere.Trim(';');
            if (!string.IsNullOrWhiteSpace(destinationText))
            {
                string[] destinations = destinationText.Split(';');
                string[] dess = destinations.Distinct().ToArray();
                for (int i = 0; i < dess.Length; ++i)
                {
                    string where = dess[i];

                    // Single quotes are doubled so that a name containing an apostrophe stays a
                    // valid filter literal. Only the first match is imported, and unknown names
                    // are silently skipped.
                    DataRow[] rows = dt_des.Select(" DESTINATION_NAME='" + where.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        // When GetDesSite returned its empty fallback table, it has no
                        // DESTINATION_NAME column, so this filter throws. The caller's catch then
                        // shows the message.
                        dt.ImportRow(rows[0]);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 转化成带分号的string
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string DataSiteToString(DataTable dt)
        {
            // Joins DESTINATION_NAME values in row order with ";", for example rows A and B give
            // "A;B". A null or empty table gives "".
            string result = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // A separator is added only once the accumulated text is non-blank, so a blank
                    // first name does not produce a leading ";".
                    if (!string.IsNullOrWhiteSpace(result))
                        result += ";";
                    result += row["DESTINATION_NAME"].ToString();
                }
            }
            return result;
        }

        public DataTable GetDesSite()
        {
            // Falls back to an empty table without columns when the call fails or returns no rows.
            // Callers get that table instead of an exception.
            DataTable dtResult = new DataTable();
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The query is restricted to the current user's superior finance center and to
                // destinations whose UPDATESTATUS is "1".
                dic.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dic.Add("UPDATESTATUS", "1");
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_DESTINATION_QRY");
                DataSet ds1 = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryTAB_DESTINATION, strJson);
                // Only the first table is copied, and only when the transfer reports success and
                // holds at least one row.
                if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                {
                    dtResult = ds1.Tables[0].Copy();
                }
            }
            catch (Exception)
            {
                // Any exception during the request is swallowed after this message, so the method
                // still returns the empty table.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return dtResult;
        }
        #endregion

        #region 加载报价详情

        /// <summary>
        /// Chooses the tab by its page name rather than by index, unlike the button handlers. A
        /// name matching neither tab leaves dr null, and that path clears the formula panel.
        /// </summary>
        public void ShowDetail()
        {
            try
            {
                DataRow dr = null;
                TabName = this.tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    dr = this.gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                    if (dr != null)
                    {
                        // rowId keeps the QE_ID of the quote now shown in the panel.
                        rowId = dr["QE_ID"].ToString();

                        Utility.BindControl(dt_usingResult, dr, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(dr["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = dr["QSA_QSRID"];
                        txt_QDR_RELATIONNAME.Text = dr["QDR_RELATIONNAME"].ToString();
                        // The quote's QDA_QDRID is looked up in the dt_Disp cache, and only the
                        // first match is used.
                        DataRow[] drdisp = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drdisp != null && drdisp.Length > 0)
                        {

                            // A blank cached site name on a row that is not new means the names
                            // have not been loaded yet, so they are fetched with GetDispSite and
                            // then read from me_SiteText. AcceptChanges stops this sync from
                            // counting as a user edit, which would otherwise block adding
                            // formulas.
                            if (string.IsNullOrWhiteSpace(drdisp[0]["DISPSITENAME"].ToString())
                                && drdisp[0].RowState != DataRowState.Added)
                            {
                                GetDispSite(dr["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text.ToString()))
                                {
                                    dr["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                            else
                            {
                                // With a cached name, the row is updated and accepted only when
                                // flag is 0. In that same state the panel is set read-only at the
                                // end of this method.
                                me_SiteText.Text = drdisp[0]["DISPSITENAME"].ToString();
                                if (flag == 0)
                                {
                                    dr["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no focused quote, the panel falls back to the defaults set by
                        // Clear.
                        Clear();
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    dr = this.gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                    if (dr != null)
                    {
                        rowId = dr["QE_ID"].ToString();

                        // This branch mirrors the in-use branch, but binds against dt_overResult
                        // and the overdue grid.
                        Utility.BindControl(dt_overResult, dr, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(dr["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = dr["QSA_QSRID"].ToString();
                        txt_QDR_RELATIONNAME.Text = dr["QDR_RELATIONNAME"].ToString();
                        DataRow[] drdisp = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drdisp != null && drdisp.Length > 0)
                        {
                            if (string.IsNullOrWhiteSpace(drdisp[0]["DISPSITENAME"].ToString())
                                && drdisp[0].RowState != DataRowState.Added)
                            {
                                GetDispSite(dr["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text.ToString()))
                                {
                                    dr["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                            else
                            {
                                me_SiteText.Text = drdisp[0]["DISPSITENAME"].ToString();
                                if (flag == 0)
                                {
                                    dr["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        Clear();
                    }
                }
                // The formula editors are locked before loading. Formulas are bound for saved
                // quotes and for new quotes whose qe_Copy_Index is "1". With no focused quote, the
                // editors are cleared and the formula grid is unbound.
                IsReadOnlyFormulas(true);
                if (dr != null)
                {
                    if (dr.RowState != DataRowState.Added)
                    {
                        BindFormulas();
                    }
                    else
                    {
                        if (dr.RowState == DataRowState.Added && dr["qe_Copy_Index"].ToString() == "1")
                        {
                            BindFormulas();
                        }
                    }
                }
                else
                {
                    ClearFormulas();
                    gc_Formulas.DataSource = null;
                }
                // A nonzero flag leaves the controls editable. The same nonzero flag also makes
                // the add-formula button ask for a save first.
                if (flag == 0)
                {
                    IsReadOnly();
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region 计算公式的添加
        /// <summary>
        /// 计算公式的添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can be added only on the in-use tab, index 0.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Committing pending cell edits first lets GetChanges below see edits that are still
            // open in a grid cell.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The new formula row takes QE_ID from the focused quote, so all quote edits, rows in
            // dt_Del and any nonzero flag must be saved first.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0
                || Utility.GetRowCount(this.dt_Del) > 0
                || Utility.GetRowCount(dt_overResult.GetChanges()) > 0
                || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // When the focused formula row is itself still new, it must pass ValidData before
            // another row is started. ValidData fills startWeight and endWeight, and SaveFormulas
            // writes those into the row.
            if (this.dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }
            // BeforeLeaveRow is detached so that its handler does not run while focus moves to the
            // new row, then it is attached again.
            gv_Formulas.BeforeLeaveRow -= gv_Formulas_BeforeLeaveRow;
            AddFormulasNewRow();
            gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;

        }
        #endregion

        #region 增加公式的新行

        private void AddFormulasNewRow()
        {
            // RowClick and CellValueChanged are detached while the row is being built and are
            // attached again at the end.
            gv_Formulas.RowClick -= gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged -= gv_Formulas_CellValueChanged;

            DataRow dataRow = null;
            TabName = this.tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                dataRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            }
            else if (TabName.Equals("已过时报价"))
            {
                dataRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
            }

            ClearFormulas();
            IsReadOnlyFormulas(false);

            // flagFormulas 1 marks add mode. In this mode ValidData requires the new range to
            // start exactly at the largest end weight and rejects every overlap. In mode 2 the
            // focused row is excluded from the overlap check.
            flagFormulas = 1;

            // The next name is the largest FM_NAME plus one. For example, a largest name of 3
            // gives "4", and an empty table gives "0" and then "1".
            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
            {
                number = "0";
            }
            else
            {
                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
            }


            // When every FM_NAME is null, Compute returns DBNull, whose text is empty, so the name
            // falls back to "1".
            if (!string.IsNullOrEmpty(number))
            {
                txt_FM_NAME.Text = (int.Parse(number) + 1).ToString();
            }
            else
            {
                txt_FM_NAME.Text = "1";
            }
            // The expression is prefilled with the lower bound. For example, end weights 1 and 3.5
            // give "3.5<w≤", and the caret is placed at the end so that only the upper bound needs
            // typing.
            txt_FM_EXPRESSION.Text = GetMaxEndWeight().ToString() + "<w≤";

            txt_FM_EXPRESSION.Focus();
            this.txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            // Sorting is cleared and disabled so the new row stays last, where MoveLast focuses
            // it.
            for (int i = 0; i < this.gv_Formulas.SortedColumns.Count; i++)
            {
                this.gv_Formulas.SortedColumns[i].SortOrder = ColumnSortOrder.None;
            }
            gv_Formulas.OptionsCustomization.AllowSort = false;
            // Weight columns stay empty here. They are filled only by SaveFormulas after the row
            // passes ValidData.
            DataRow row = dt_Formulas.NewRow();
            row[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text.Trim();

            row["FM_FLAG"] = "1";
            // Throws when no quote row is focused, because dataRow is then null.
            row["FM_QEID"] = dataRow["QE_ID"].ToString();
            row["FM_QENAME"] = dataRow["QE_NAME"].ToString();
            // The type literal is the same one passed to the send-area dialog.
            row["FM_TYPE"] = "扫描费(承包区)";

            row[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text;
            row[txt_FM_EXPRESSION.Tag.ToString()] = txt_FM_EXPRESSION.Text;

            dt_Formulas.Rows.Add(row);

            gv_Formulas.MoveLast();
            gv_Formulas.SelectRow(gv_Formulas.FocusedRowHandle);

            gv_Formulas.RowClick += gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged += gv_Formulas_CellValueChanged;
        }

        #endregion

        //修改前一个公式的结束重量
        private void SaveFormulas()
        {
            // Writes the bounds parsed by the most recent successful ValidData call, so it must
            // run directly after one.
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row != null)
            {
                row["FM_BEGINWEIGHT"] = startWeight.ToString();
                row["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// 得到结束重量记录中，最大的重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Returns the largest FM_ENDWEIGHT that parses as a decimal and 0 when there is none.
            // For example, "", "2" and "5.5" give 5.5. The new row's empty end weight is skipped.
            decimal end = 0M;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    decimal dec = 0;
                    if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out dec))
                    {
                        if (dec > end)
                        {
                            end = dec;
                        }
                    }
                }
            }
            return end;
        }

        #region 重量范围数据校验

        /// <summary>
        /// Checks the weight range and then the formula text. Each failure shows a message, focuses
        /// the faulty box and returns false. On success, startWeight and endWeight hold the parsed
        /// bounds.
        /// </summary>
        public bool ValidData()
        {
            bool go = true;
            #region 验证判断重量范围类型
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }


            //计价方式为【重量范围】;【开始重量】和【结束重量】必填
            string fex = txt_FM_EXPRESSION.Text.Trim();
            // Exactly one 'w' is allowed. For example "0<w≤3" splits into "0<" and "≤3".
            string[] arrayFex = fex.Split('w');

            string strBegin = string.Empty, strEnd = string.Empty;

            if (arrayFex.Length == 2)
            {
                string first = arrayFex[0];
                string last = arrayFex[1];
                // The lower side accepts the ASCII or the full-width less-than sign. The
                // full-width sign is normalized first, so "0＜" gives a begin text of "0". A '+' or
                // '-' in the number is rejected.
                if (first.Contains("<") || first.Contains("＜"))
                {
                    string mm = first.Replace("＜", "<");
                    string[] arrayFirst = mm.Split('<');
                    if (arrayFirst.Length == 2)
                    {
                        if (arrayFirst[0].Contains("+") || arrayFirst[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strBegin = arrayFirst[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // The upper side needs exactly one '≤'. Text between w and '≤' is ignored, and
                // text after it becomes the end, "3" in the example.
                if (last.Contains('≤'))
                {
                    string[] arrayLast = last.Split('≤');
                    if (arrayLast.Length == 2)
                    {
                        if (arrayLast[1].Contains("+") || arrayLast[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strEnd = arrayLast[1];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }


            // Both bounds must parse as decimals with the current culture's number format.
            if (!decimal.TryParse(strBegin, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(strEnd, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            //开始重量必须小于结束重量

            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // In add mode, ranges must chain without gaps. With 0–3 already stored, only a range
            // starting at 3 is accepted.
            if (startWeight != GetMaxEndWeight() && this.flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            //重量范围不能有冲突
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    decimal itemBeginWeights = 0;
                    decimal itemEndWeights = 0;
                    if (decimal.TryParse(item["FM_BEGINWEIGHT"].ToString(), out itemBeginWeights)
                        && decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out itemEndWeights))
                    {
                        if (startWeight < itemEndWeights && endWeight > itemBeginWeights)
                        {
                            if (this.flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + itemBeginWeights + ",结束重量为" + itemEndWeights + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (this.flagFormulas == 2)
                            {
                                // When editing, in mode 2, an overlap with the focused row itself
                                // is allowed. Any other overlapping row still fails.
                                DataRow rowres = this.gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (rowres["FM_ID"].ToString() != item["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + itemBeginWeights + ",结束重量为" + itemEndWeights + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region 计算公式的验证
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            string express = txt_FM_TEXT.Text.Trim();

            // Every character must be a digit, an operator, a parenthesis, '.', ',', 'w' or one of
            // the letters r, e, x and i.
            foreach (char item in express)
            {
                if (!(item == '*' || item == '/' || item == '+' || item == '-' || item == '(' || item == ')' || item == '0' ||
                    item == '1' || item == '2' || item == '3' || item == '4' || item == '5' || item == '6' || item == '7' ||
                    item == '8' || item == '9' || item == 'w' || item == '.' || item == ',' || item == 'r' || item == 'e' ||
                    item == 'x' || item == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            // w is replaced by the sample weight 1.4 so the text can be checked and evaluated. For
            // example "w*2+1" becomes "1.4*2+1", which evaluates to 3.8.
            express = express.Replace("w", "1.4");
            try
            {
                // The balancing group o counts open parentheses, and (?(o)(?!)) fails when any is
                // left open. The final lookbehind requires the text to end in a digit or ')'.
                Regex rex = new Regex(@"^\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)\s*([-+*/]+?|[<>!=]+)\s*)*)+([0-9](\,?\.?[0-9])*\,?\.?)(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*([0-9](\,?\.?[0-9])*\,?\.?))*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace);
                if (!rex.IsMatch(express))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // The value is discarded, because the call only proves that DataTable.Compute can
                // evaluate the text. Evaluation errors land in the catch below.
                string resutl = new DataTable().Compute(express, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }


            #endregion
            // go is never changed, so reaching here always returns true.
            return go;
        }



        #endregion
    }
}
