/*
 * Manages the detail panel and the weight-range formula grid for quotes listed in two grid tabs,
 * one for quotes in use and one for out-of-date quotes. ShowDetail takes the focused row of
 * whichever tab is selected, binds it into the editors of group_Detail, resolves its dispatch-site
 * text and then loads or clears the formula grid. Adding a formula goes through
 * btn_AddFormulas_Click, which demands saved quote data, validates and stamps any pending new
 * formula row with ValidData and SaveFormulas, then calls AddFormulasNewRow. ValidData fills the
 * shared startWeight and endWeight fields that SaveFormulas writes, so it must succeed first. The
 * form-level flag and flagFormulas values choose which checks and locks apply.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Text.RegularExpressions;
#endregion

namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {
        /// <summary>
        /// Unlocks each text, check and lookup editor that sits directly in group_Detail, enables
        /// both site buttons and makes both quote grids editable.
        /// </summary>
        public void IsNotReadOnly()
        {
            // Only direct children of group_Detail are visited; editors nested inside inner
            // containers keep their current read-only state.
            foreach (Control ct in group_Detail.Controls)
            {
                if (ct is TextEdit) //如果是textedit类型
                {
                    TextEdit te = (TextEdit)ct;//则转换成textedit
                    te.Properties.ReadOnly = false;
                }
                else if (ct is CheckEdit)
                {
                    CheckEdit te = (CheckEdit)ct;
                    te.Properties.ReadOnly = false;
                }
                else if (ct is LookUpEdit)
                {
                    LookUpEdit te = (LookUpEdit)ct;
                    te.Properties.ReadOnly = false;
                }
            }
            // The buttons and grids are outside group_Detail, so the loop cannot reach them and
            // they are switched here one by one.
            btn_AddSendSite.Enabled = true;
            btn_AddDisArea.Enabled = true;
            gv_UsingQprice.OptionsBehavior.Editable = true;
            gv_OverDueQprice.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Resets the detail editors to blank values and then applies the defaults used for a new
        /// quote.
        /// </summary>
        public void Clear()
        {
            foreach (Control ct in group_Detail.Controls)
            {
                // LookUpEdit derives from TextEdit in DevExpress, so it must be tested first;
                // otherwise lookups would fall into the TextEdit branch and get blank text instead
                // of having their first item selected.
                if (ct is LookUpEdit)
                {
                    LookUpEdit le = (LookUpEdit)ct;
                    le.ItemIndex = 0;
                }
                else if (ct is TextEdit)//如果是textedit类型
                {
                    TextEdit te = (TextEdit)ct;//则转换成textedit
                    te.Text = "";
                }

                else if (ct is CheckEdit)
                {
                    CheckEdit ck = (CheckEdit)ct;
                    ck.Checked = false;
                }

            }

            // These defaults come after the loop so they overwrite the blanks it just wrote: the
            // user's own owner site, the first "soon type" option and the startup box checked.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            ube_QE_USERSITENAME.BindText(strName);
            // The validity period runs from the very start of today to the very end of the same
            // calendar day four years on.
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");

            txt_QE_SOONTYPE.SelectedIndex = 0;
            ck_QE_STARTUP.Checked = true;
        }

        /// <summary>
        /// Opens the contract send-area dialog for the area currently chosen and refreshes the
        /// send-area list when the user picks a row.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue becomes an empty id, and an empty id is passed to the dialog as is.
            string strSiteId = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue.ToString();
            FrmSendOfferAreaMaintainContract frm = new FrmSendOfferAreaMaintainContract("货款手续费(承包区)", strSiteId);
            frm.Owner = this;
            frm.ShowDialog();
            // rowSel stays null when the dialog closes without a pick, and then no refresh
            // happens.
            if (frm.rowSel != null)
            {
                this.GetSendArea(frm.rowSel["QSR_ID"].ToString());
            }
            // The id that was chosen before the dialog opened is written back after any refresh,
            // so the editor keeps that earlier selection.
            if (!string.IsNullOrWhiteSpace(strSiteId))
            {
                txt_SendArea.EditValue = strSiteId;
            }
        }

        /// <summary>
        /// Lets the user pick destination sites in a tree dialog and writes the resulting
        /// semicolon-separated names into the focused quote row of the selected tab.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strDesSite = me_SiteText.Text;
                // Text containing "全部" skips the dialog and is written to the row unchanged.
                if (!strDesSite.Contains("全部"))
                {
                    DataTable dt = TurnDataTable(strDesSite);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();
                    strDesSite = DataSiteToString(dt);
                    me_SiteText.Text = strDesSite;
                }
                // Tab index 0 is the in-use grid and index 1 the out-of-date grid; with no focused
                // row nothing is written.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strDesSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strDesSite;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the server lookup, the dialog or the row write all end here as an
                // error box, and the row stays as it was.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Turns a semicolon list of destination names into a table of matching destination rows
        /// that shares the schema of the server list, so the tree dialog can show them as already
        /// selected.
        /// </summary>
        private DataTable TurnDataTable(string strDate)
        {
            DataTable dt_Dest = GetDesSite();
            DataTable dt = dt_Dest.Clone();
            string[] strTemp;
            DataRow[] dr;
            strDate = strDate.Trim();
            // Outer spaces and then outer semicolons are stripped. For example " A;B;A; " becomes
            // "A;B;A", which splits and de-duplicates to A and B.
            string strSiteName = strDate.Trim(';');
            if (!string.IsNullOrWhiteSpace(strSiteName))
            {
                // Distinct stops a repeated name from importing the same destination twice.
                strTemp = strSiteName.Trim(';').Split(';').Distinct().ToArray();
                for (int i = 0; i < strTemp.Length; i++)
                {
                    string SiteName = strTemp[i];
                    // Single quotes are doubled so that names containing an apostrophe still form
                    // a valid Select filter. If GetDesSite returned its empty fallback table, the
                    // column is missing and Select throws to the caller's catch.
                    dr = dt_Dest.Select(" DESTINATION_NAME='" + SiteName.Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        // Only the first match is imported, and names with no match are dropped
                        // without a message.
                        dt.ImportRow(dr[0]);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Joins the DESTINATION_NAME of every row with ";" and no trailing separator, the reverse
        /// of TurnDataTable; rows A, B, C give "A;B;C", and an empty or null table gives "".
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string strSiteName = string.Empty;

            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The separator is added only once some text exists, so a blank first name
                    // means the next name gets no ";" in front of it.
                    if (!string.IsNullOrWhiteSpace(strSiteName))
                    {
                        strSiteName += ";";
                    }
                    strSiteName += row["DESTINATION_NAME"].ToString();
                }
            }
            return strSiteName;
        }

        /// <summary>
        /// Fetches the destination list for the user's superior finance center from the server,
        /// filtered by UPDATESTATUS "1".
        /// </summary>
        public DataTable GetDesSite()
        {
            DataTable dt_temp = new DataTable();
            try
            {
                Dictionary<String, String> Param = new Dictionary<String, String>();

                Param.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                Param.Add("UPDATESTATUS", "1");
                string strJson = JsonConvertHelper.DicToTableJson(Param, "TAB_DESTINATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CURRENCY, MethodName.qryTAB_DESTINATION, strJson);
                // On a failed call or an empty result the new DataTable, which has no columns, is
                // returned, so callers must expect a table with no schema.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_temp = ds.Tables[0].Copy();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception is reduced to a generic server-failure message and the same empty
                // table is returned.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dt_temp;
        }
        /// <summary>
        /// Fills the detail panel from the focused row of the selected tab, syncs the dispatch-site
        /// text and decides whether the formula grid loads, clears or stays as it is.
        /// </summary>
        public void ShowDetail()
        {
            try
            {
                DataRow row = null;
                // Tabs are told apart by their page Name compared with fixed strings, so renaming
                // a page in the designer breaks both branches.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    row = gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
                    if (row != null)
                    {
                        rowId = row["QE_ID"].ToString();
                        //绑定控件
                        Utility.BindControl(dt_usingResult, row, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(row["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = row["QSA_QSRID"];
                        txt_QDR_RELATIONNAME.Text = row["QDR_RELATIONNAME"].ToString();
                        // The dispatch row is found in dt_Disp through the quote's QDA_QDRID, with
                        // quotes doubled for the filter; when no match exists the site text is
                        // left untouched.
                        DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            // A blank cached site name on a row that already exists triggers a
                            // server load through GetDispSite; rows added locally keep their blank
                            // name and go to the else branch.
                            if ((string.IsNullOrWhiteSpace(dr[0]["DISPSITENAME"].ToString())) && (dr[0].RowState != DataRowState.Added))
                            {
                                GetDispSite(row["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
                                {
                                    row["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    // AcceptChanges keeps this display sync from marking the quote
                                    // row modified, which would otherwise trip the unsaved-data
                                    // check in btn_AddFormulas_Click. On an Added row it also
                                    // turns the state to Unchanged.
                                    row.AcceptChanges();
                                }
                            }
                            else
                            {
                                // The cached name is copied to the row only when flag is 0;
                                // otherwise only the text box changes.
                                me_SiteText.Text = dr[0]["DISPSITENAME"].ToString();
                                if (flag == 0)
                                {
                                    row["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    row.AcceptChanges();
                                }

                            }
                        }
                    }
                    else
                    {
                        Clear();
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    row = gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);
                    if (row != null)
                    {
                        rowId = row["QE_ID"].ToString();
                        //绑定控件
                        Utility.BindControl(dt_overResult, row, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(row["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = row["QSA_QSRID"].ToString();
                        txt_QDR_RELATIONNAME.Text = row["QDR_RELATIONNAME"].ToString();

                        DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            if ((string.IsNullOrWhiteSpace(dr[0]["DISPSITENAME"].ToString())) && (dr[0].RowState != DataRowState.Added))
                            {
                                GetDispSite(row["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
                                {
                                    row["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    row.AcceptChanges();
                                }
                            }
                            else
                            {
                                me_SiteText.Text = dr[0]["DISPSITENAME"].ToString();
                                if (flag == 0)
                                {
                                    row["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    row.AcceptChanges();
                                }

                            }
                        }
                    }
                    else
                    {
                        Clear();
                    }
                }
                // The formula editors are locked before each row switch; only AddFormulasNewRow
                // unlocks them.
                IsReadOnlyFormulas(true);
                if (row != null)
                {

                    // Saved rows always reload their formulas. A new row reloads only when
                    // qe_Copy_Index is "1"; any other new row loads nothing and leaves the grid as
                    // it was.
                    if (row.RowState != DataRowState.Added)
                    {
                        BindFormulas();
                    }
                    else if ((row.RowState == DataRowState.Added) && (row["qe_Copy_Index"].ToString() == "1"))
                    {
                        BindFormulas();
                    }
                }
                else
                {
                    // With no focused row the formula editors are cleared and the grid is unbound.
                    ClearFormulas();
                    gc_Formulas.DataSource = null;
                }

                // When flag is 0 the detail editors are locked again after binding.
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

        /// <summary>
        /// Starts a new weight-range formula for the focused in-use quote after checking that all
        /// quote data is saved.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // On the out-of-date tab (index 1) the button does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
            }
            else
            {
                // BeforeLeaveRow is detached while this runs so that saving and MoveLast do not
                // fire its row-leave check. Every exit path below attaches it again, and skipping
                // one would leave it detached, while attaching twice would make it fire twice.
                this.gv_Formulas.BeforeLeaveRow -= new RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                // UpdateCurrentRow commits any cell still being edited in both grids, so
                // GetChanges below sees it.
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                // Formulas are refused when no quote exists, when either quote table has changes,
                // when deletions are pending in dt_Del or when flag is not 0.
                if (Utility.GetRowCount(this.dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.gv_Formulas.BeforeLeaveRow += new RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                    return;
                }
                else if ((Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0) || (Utility.GetRowCount(this.dt_Del) > 0)
                    || (Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0) || flag != 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.gv_Formulas.BeforeLeaveRow += new RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                    return;
                }
                else
                {
                    if (this.dt_Formulas.Rows.Count > 0)
                    {
                        DataRow row = this.gv_Formulas.GetFocusedDataRow();
                        if (row != null)
                        {
                            // Only a pending new formula row is validated and stamped before the
                            // next one is added; existing rows are left alone.
                            if (row.RowState == DataRowState.Added)
                            {
                                if (!this.ValidData())
                                {
                                    this.gv_Formulas.BeforeLeaveRow += new RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                                    return;
                                }
                                // SaveFormulas relies on the weights that the successful ValidData
                                // call just parsed.
                                this.SaveFormulas();
                            }
                        }
                    }

                    this.AddFormulasNewRow();
                    this.gv_Formulas.BeforeLeaveRow += new RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                }
            }
        }

        /// <summary>
        /// Appends a new formula row linked to the focused quote and pre-fills its number and the
        /// start of its weight range.
        /// </summary>
        private void AddFormulasNewRow()
        {
            // RowClick and CellValueChanged are detached while the row is built so the insert does
            // not run their handlers; both are attached again at the end.
            this.gv_Formulas.RowClick -= new RowClickEventHandler(this.gv_Formulas_RowClick);
            this.gv_Formulas.CellValueChanged -= new CellValueChangedEventHandler(this.gv_Formulas_CellValueChanged);
            //增加新行
            DataRow row = null;
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                row = gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            }
            else if (TabName.Equals("已过时报价"))
            {
                row = gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);
            }
            ClearFormulas();
            IsReadOnlyFormulas(false);
            // flagFormulas 1 tells ValidData that this is a new row, which turns on the check that
            // ranges must follow on from each other.
            flagFormulas = 1;
            // The next number is one above the current maximum FM_NAME: rows 1, 2, 3 give 4 and an
            // empty table gives 1.
            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
            {
                number = "0";
            }
            else
            {
                // When every FM_NAME is null, Compute returns DBNull, whose text is empty, and the
                // branch below falls back to "1"; int.Parse needs the maximum to be an integer
                // string.
                number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
            }

            if (!string.IsNullOrEmpty(number))
            {
                this.txt_FM_NAME.Text = (int.Parse(number) + 1).ToString();
            }
            else
            {
                this.txt_FM_NAME.Text = "1";
            }

            // The expression starts at the highest end weight, e.g. a maximum of 1.2 gives
            // "1.2<w≤", and the cursor is placed at its end so only the end weight needs typing.
            this.txt_FM_EXPRESSION.Text = this.GetMaxEndWeight().ToString() + "<w≤";
            this.txt_FM_EXPRESSION.Focus();
            this.txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            // Sorting is cleared and turned off so the appended row stays last and MoveLast
            // focuses it.
            for (int i = 0; i < this.gv_Formulas.SortedColumns.Count; i++)
            {
                this.gv_Formulas.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            this.gv_Formulas.OptionsCustomization.AllowSort = false;
            // Each editor's Tag is used as the target column name.
            DataRow dt_NewRow = this.dt_Formulas.NewRow();
            dt_NewRow[this.txt_FM_NAME.Tag.ToString()] = this.txt_FM_NAME.Text.Trim();
            dt_NewRow["FM_FLAG"] = "1";
            // A quote row must be focused here; a null row throws when QE_ID is read.
            dt_NewRow["FM_QEID"] = row["QE_ID"].ToString();
            dt_NewRow["FM_QENAME"] = row["QE_NAME"].ToString();
            dt_NewRow["FM_TYPE"] = "货款手续费(承包区)";
            dt_NewRow[this.txt_FM_NAME.Tag.ToString()] = this.txt_FM_NAME.Text;
            dt_NewRow[this.txt_FM_EXPRESSION.Tag.ToString()] = this.txt_FM_EXPRESSION.Text;
            this.dt_Formulas.Rows.Add(dt_NewRow);

            this.gv_Formulas.MoveLast();
            this.gv_Formulas.SelectRow(this.gv_Formulas.FocusedRowHandle);
            this.gv_Formulas.RowClick += new RowClickEventHandler(this.gv_Formulas_RowClick);
            this.gv_Formulas.CellValueChanged += new CellValueChangedEventHandler(this.gv_Formulas_CellValueChanged);
        }

        /// <summary>
        /// Writes the weights parsed by the last ValidData call into the focused formula row;
        /// called without a successful validation first, it writes stale values.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow row = this.gv_Formulas.GetFocusedDataRow();
            if (row != null)
            {
                row["FM_BEGINWEIGHT"] = startWeight.ToString();
                row["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// Returns the largest FM_ENDWEIGHT that parses as a decimal, starting from 0. Ends of 1,
        /// 2.5 and blank give 2.5, and an empty table or all-negative values give 0.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal maxInteger = 0;
            if (Utility.GetRowCount(this.dt_Formulas) > 0)
            {
                decimal number;
                foreach (DataRow row in this.dt_Formulas.Rows)
                {
                    number = 0;
                    if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out number))
                    {
                        if (number > maxInteger)
                        {
                            maxInteger = number;
                        }
                    }
                }
            }
            return maxInteger;
        }

        /// <summary>
        /// Checks the range text and formula text of the formula being edited. On success,
        /// startWeight and endWeight hold the parsed range. Each failure shows a message, focuses
        /// the editor at fault and returns false.
        /// </summary>
        public bool ValidData()
        {
            bool re = true;
            //判断开始结束重量，比如1<w≤1.2
            if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            string strFMExp = this.txt_FM_EXPRESSION.Text.Trim();
            // Splitting on 'w' must give exactly two parts, so the text needs exactly one 'w'.
            // "1<w≤1.2" gives "1<" and "≤1.2".
            string[] arr = strFMExp.Split('w');
            string StartWeight = string.Empty; string EndWeight = string.Empty;
            if (arr.Length == 2)
            {
                string str = arr[0];
                string end = arr[1];

                // The full-width '＜' is changed to '<' first; the left part must then contain
                // exactly one '<', and the start weight is the text before it, with no sign
                // allowed.
                if (str.Contains('<') || str.Contains('＜'))
                {
                    string[] strTemp = str.Replace("＜", "<").Split('<');
                    if (strTemp.Length == 2)
                    {
                        if (strTemp[0].Contains('+') || strTemp[0].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        StartWeight = strTemp[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // The right part needs exactly one '≤', and the end weight is the text after it,
                // again with no sign.
                if (end.Contains('≤'))
                {
                    string[] strTemp = end.Split('≤');
                    if (strTemp.Length == 2)
                    {
                        if (strTemp[1].Contains('+') || strTemp[1].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        EndWeight = strTemp[1];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // TryParse writes straight into the shared fields, so a failed parse still sets them
            // to 0 before returning false.
            if (!decimal.TryParse(StartWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(EndWeight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Ranges must be non-empty: "2<w≤2" is rejected.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // For a new row the start must equal the current highest end. With a maximum of 1.2,
            // "1.2<w≤2" passes and "1<w≤2" is rejected.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (this.dt_Formulas != null && this.dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow drow in this.dt_Formulas.Rows)
                {
                    decimal tempsw = 0;
                    decimal tempEw = 0;

                    // Rows whose weights do not parse are skipped, including the new row itself,
                    // since its weights stay blank until SaveFormulas.
                    if ((decimal.TryParse(drow["FM_BEGINWEIGHT"].ToString(), out tempsw)) && (decimal.TryParse(drow["FM_ENDWEIGHT"].ToString(), out tempEw)))
                    {
                        // Ranges overlap when each starts before the other ends. Existing 1–1.2
                        // and new 1.2–2 give 1.2 < 1.2, which is false, so touching ends are
                        // allowed.
                        if ((startWeight < tempEw) && (endWeight > tempsw))
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + tempsw + ",结束重量为" + tempEw + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                // When flagFormulas is 2, an overlap with the focused row itself
                                // (same FM_ID) is allowed; any other value of flagFormulas skips
                                // the overlap messages.
                                DataRow dwRow = gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
                                if (dwRow["FM_ID"].ToString() != drow["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + tempsw + ",结束重量为" + tempEw + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }

                        }
                    }

                }
            }
            // The formula text must be non-blank after trimming.
            if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            //判断包含的字母是否是w或什么数字。
            string strExpression = this.txt_FM_TEXT.Text.Trim();
            // Only digits, the four operators, parentheses, '.', ',', 'w', 'r', 'e', 'x' and 'i'
            // are accepted; spaces inside the text are rejected too.
            foreach (var t in strExpression)
            {
                if ((t != '*') && (t != '/') && (t != '+') && (t != '-') && (t != '(') && (t != ')') && (t != '0')
                && (t != '1') && (t != '2') && (t != '3') && (t != '4') && (t != '5') && (t != '6') && (t != '7')
                && (t != '8') && (t != '9') && (t != 'w') && (t != '.') && (t != ',') && (t != 'r') && (t != 'e')
                 && (t != 'x') && (t != 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // 'w' is replaced by the number 1.4 so the formula becomes a plain numeric expression
            // that can be checked and evaluated.
            strExpression = strExpression.Replace("w", "1.4");
            //判断表达式是否合法
            try
            {
                // The .NET balancing groups o and -o, together with the final (?(o)(?!)), require
                // matching parentheses; the lookbehind requires the text to end in a digit or ')',
                // and letters cannot match.
                Regex reg = new Regex(@"^\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)\s*([-+*/]+?|[<>!=]+)\s*)*)+([0-9](\,?\.?[0-9])*\,?\.?)(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*([0-9](\,?\.?[0-9])*\,?\.?))*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace);
                if (!reg.IsMatch(strExpression))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute evaluates the sample expression and the result is discarded;
                // it serves only to throw on expressions it cannot compute, such as a division by
                // zero, which the catch turns into an error message.
                object objExpression = (new DataTable()).Compute(strExpression, "");
                string expls = objExpression.ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            return re;
        }
    }
}
