/*
 * Handles the detail panel and the weight-range formula grid of the contract-area network fee
 * price form. ShowDetail copies the focused price row of the active tab into the detail controls
 * and the dispatch-site text, then binds or clears that price's formulas. The destination-site
 * button turns the semicolon-separated site text into rows of the server's destination list, lets
 * a tree dialog edit them, and writes the result back to the text box and the focused price row.
 * Adding a formula needs saved price data; the focused new formula is checked by ValidData, which
 * sets the shared startWeight and endWeight fields that SaveFormulas then writes.
 * AddFormulasNewRow appends the next row, starting at the highest end weight so far.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmWebmasterCostMaintainCon : BaseFrm
    {
        #region 赋值方法
        /// <summary>
        /// Makes the detail panel editable: every TextEdit, CheckEdit and LookUpEdit directly
        /// inside group_Detail loses its read-only flag, and both site buttons and both price grids
        /// become editable. Nested controls are not reached, because only the panel's own Controls
        /// collection is walked.
        /// </summary>
        public void IsNotReadOnly()
        {
            foreach (Control ctrl in group_Detail.Controls)
            {
                if (ctrl is TextEdit)
                {
                    TextEdit p = (TextEdit)ctrl;
                    p.Properties.ReadOnly = false;
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit p = (CheckEdit)ctrl;
                    p.Properties.ReadOnly = false;
                }
                else if (ctrl is LookUpEdit)
                {
                    LookUpEdit p = (LookUpEdit)ctrl;
                    p.Properties.ReadOnly = false;
                }
                else
                {
                }
            }

            btn_AddSendSite.Enabled = true;
            btn_AddDisArea.Enabled = true;

            // Both grids are switched together, so whichever tab is shown can be edited in the
            // grid as well as in the panel.
            gv_UsingQprice.OptionsBehavior.Editable = true;
            gv_OverDueQprice.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Resets the detail panel to the values a new price starts with: look-ups go to their
        /// first item, text is emptied, checks are cleared, and then the defaults below are
        /// applied.
        /// </summary>
        public void Clear()
        {
            foreach (Control ctrl in group_Detail.Controls)
            {
                // LookUpEdit is tested before TextEdit because in DevExpress it derives from
                // TextEdit; in the other order a look-up would have its text blanked instead of
                // its index reset to 0.
                if (ctrl is LookUpEdit)
                {
                    LookUpEdit p = (LookUpEdit)ctrl;
                    p.ItemIndex = 0;
                }
                else if (ctrl is TextEdit)
                {
                    TextEdit p = (TextEdit)ctrl;
                    p.Text = "";
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit p = (CheckEdit)ctrl;
                    p.Checked = false;
                }
                else
                {
                }
            }

            // The owner site comes from the logged-in user and is also stored in strName, not only
            // shown in the editor.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            ube_QE_USERSITENAME.BindText(strName);
            // Example: on 2024-03-05 this gives a validity window from 2024-03-05 00:00:00 to
            // 2028-03-05 23:59:59, four years inclusive of the whole last day.
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            cb_QE_CLASS.EditValue = "汽运";
            cb_QE_WEIGHTTYPE.SelectedIndex = 2;
            ck_QE_STARTUP.Checked = true;
        }
        #endregion

        #region 发货区域
        /// <summary>
        /// Opens the shipping-area dialog for this fee type with the current area value; if the
        /// user picked a row, its QSR_ID is passed to GetSendArea.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            string strArea = (txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue.ToString());
            FrmSendOfferAreaMaintainContract frmSendArea = new FrmSendOfferAreaMaintainContract("网管费(承包区)", strArea);
            frmSendArea.Owner = this;
            frmSendArea.ShowDialog();
            if (frmSendArea.rowSel != null)
            {
                GetSendArea(frmSendArea.rowSel["QSR_ID"].ToString());
            }
            // An area value that existed before the dialog is written back into the editor after
            // the dialog has closed.
            if (!string.IsNullOrWhiteSpace(strArea))
            {
                txt_SendArea.EditValue = strArea;
            }
        }
        #endregion

        #region 发货部门
        /// <summary>
        /// 发货部门
        /// </summary>        
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            // Lets the user edit the destination sites of the focused price row and stores the
            // joined names in its QDR_RELATIONSITE column, on the grid of the tab that is open.
            // Any error is shown in a message box instead of being thrown.
            try
            {
                //目的站
                string utreeConfig = me_SiteText.Text;

                // Text containing "全部" skips the tree dialog, and the text is stored in the row
                // unchanged.
                if (!utreeConfig.Contains("全部"))
                {
                    DataTable dataTable = TurnDataTable(utreeConfig);
                    FrmDispTreeSite frmDispTreeSite = new FrmDispTreeSite();

                    frmDispTreeSite.dt_result = dataTable;
                    frmDispTreeSite.ShowDialog();
                    dataTable = frmDispTreeSite.dt_result;
                    utreeConfig = DataSiteToString(dataTable);

                    me_SiteText.Text = utreeConfig;
                }

                // Tab index 0 is the in-use price grid and index 1 the outdated one; with no
                // focused row nothing is stored, but the text box keeps what the dialog returned.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();

                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = utreeConfig;                      
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();

                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = utreeConfig;
                    }
                }
            }
            catch (Exception ex)
            {               
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// 转换成 DataTable
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        private DataTable TurnDataTable(string strDate)
        {
            // Builds a table with the destination list's schema that holds one row for each
            // distinct site name in the text, so the tree dialog can show the current selection.
            // The destination list is fetched from the server again on every call.
            DataTable dt = GetDesSite();
            DataTable result = dt.Clone();
            string strSite = strDate.Trim();

            // Leading and trailing separators are dropped so Split gives no empty first or last
            // name. Example: " A;B;A; " becomes "A;B;A", then the distinct names A and B.
            strSite = strSite.Trim(';');

            if (!string.IsNullOrWhiteSpace(strSite))
            {
                string[] siteList = strSite.Split(';').Distinct().ToArray();
                foreach (string dr in siteList)
                {
                    // Single quotes are doubled so that a name containing a quote stays a valid
                    // filter literal. A name that has no match in the destination list is silently
                    // dropped, and only the first match is imported.
                    DataRow[] drs = dt.Select(" DESTINATION_NAME='" + dr.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        result.ImportRow(drs[0]);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Joins the DESTINATION_NAME values with ";" in row order, for example rows A and B give
        /// "A;B". A table with no rows gives an empty string.
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string strResult = string.Empty;

            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        strResult = strResult + ";";
                    }
                    strResult = strResult + dr["DESTINATION_NAME"].ToString();
                }
            }

            return strResult;
        }

        /// <summary>
        /// 获取目的站
        /// </summary>
        /// <returns></returns>
        public DataTable GetDesSite()
        {
            // Queries the destination list for the current user's superior finance center, limited
            // to entries whose UPDATESTATUS is "1". On a failed transfer, an empty result or an
            // exception, a new DataTable with no columns is returned.
            DataTable dtResult = new DataTable();
            try
            {
                Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                dicWhere.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dicWhere.Add("UPDATESTATUS", "1");

                string strWhere = JsonConvertHelper.DicToTableJson(dicWhere, "TAB_DESTINATION_QRY");

                DataSet tranData = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryTAB_DESTINATION, strWhere);

                if (Utility.IsTranOK(tranData) && Utility.GetRowCount(tranData) > 0)
                {
                    // A copy is returned so the caller does not hold on to the transfer DataSet's
                    // table.
                    dtResult = tranData.Tables[0].Copy();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return dtResult;
        }
        #endregion

        #region 显示详细信息
        /// <summary>
        /// Fills the detail panel and the formula area from the focused row of the open tab, found
        /// by tab page name. With no focused row the panel goes back to its defaults and the
        /// formulas are cleared.
        /// </summary>
        public void ShowDetail()
        {
            try
            {
                DataRow selectRow = null;
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    selectRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                    if (selectRow != null)
                    {
                        rowId = selectRow["QE_ID"].ToString();
                        Utility.BindControl(dt_usingResult, selectRow, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(selectRow["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = selectRow["QSA_QSRID"];
                        txt_QDR_RELATIONNAME.Text = selectRow["QDR_RELATIONNAME"].ToString();

                        DataRow[] drArray = dt_Disp.Select("QDR_ID='" + selectRow["QDA_QDRID"].ToString() + "'");
                        if (drArray != null && drArray.Length > 0)
                        {
                            // If the linked dispatch record has no site names cached and is not
                            // itself a new row, GetDispSite loads them into me_SiteText; otherwise
                            // the cached names are shown.
                            if (string.IsNullOrWhiteSpace(drArray[0]["DISPSITENAME"].ToString())
                                && drArray[0].RowState != DataRowState.Added)
                            {
                                GetDispSite(selectRow["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
                                {
                                    selectRow["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    // AcceptChanges keeps this display-only copy of the site text
                                    // from marking the row as modified, which would otherwise
                                    // count as unsaved data in btn_AddFormulas_Click.
                                    selectRow.AcceptChanges();
                                }
                            }
                            else
                            {
                                me_SiteText.Text = drArray[0]["DISPSITENAME"].ToString();

                                // The row is overwritten only while flag is 0, so a value the user
                                // is editing (flag not 0) is left alone.
                                if (flag == 0)
                                {
                                    selectRow["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    selectRow.AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        this.Clear();
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    selectRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                    if (selectRow != null)
                    {
                        rowId = selectRow["QE_ID"].ToString();
                        Utility.BindControl(dt_overResult, selectRow, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(selectRow["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = selectRow["QSA_QSRID"].ToString();
                        txt_QDR_RELATIONNAME.Text = selectRow["QDR_RELATIONNAME"].ToString();

                        DataRow[] drArray = dt_Disp.Select("QDR_ID='" + selectRow["QDA_QDRID"].ToString() + "'");
                        if (drArray != null && drArray.Length > 0)
                        {
                            if (string.IsNullOrWhiteSpace(drArray[0]["DISPSITENAME"].ToString())
                                && drArray[0].RowState != DataRowState.Added)
                            {
                                GetDispSite(selectRow["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
                                {
                                    selectRow["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    selectRow.AcceptChanges();
                                }
                            }
                            else
                            {
                                me_SiteText.Text = drArray[0]["DISPSITENAME"].ToString();

                                if (flag == 0)
                                {
                                    selectRow["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    selectRow.AcceptChanges();
                                }
                            }
                        }                        
                    }
                    else
                    {
                        this.Clear();
                    }
                }

                // Formulas are shown read-only first. They are bound for stored rows, and for new
                // rows only when qe_Copy_Index is "1". Other new rows leave the formula area as it
                // was.
                IsReadOnlyFormulas(true);
                if (selectRow != null)
                {
                    if (selectRow.RowState != DataRowState.Added)
                    {
                        BindFormulas();
                    }
                    else if (selectRow.RowState == DataRowState.Added)
                    {
                        if (selectRow["qe_Copy_Index"].ToString() == "1")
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

                // The detail panel is made read-only only when flag is 0; in any other state its
                // editability is left as it is.
                if (this.flag == 0)
                {
                    IsReadOnly();
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 维护计算公式
        /// <summary>
        /// 维护计算公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on the in-use tab; on the outdated tab the button does
            // nothing.
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            // BeforeLeaveRow is detached so that the focus moves done here, including MoveLast in
            // AddFormulasNewRow, do not run its checks. It is re-attached on every path that
            // leaves this method after this point.
            this.gv_Formulas.BeforeLeaveRow -= new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
            // UpdateCurrentRow commits any pending cell edit in the price grids, so GetChanges
            // below sees it.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();

            // A new formula needs at least one price row, and no unsaved price edits, pending
            // deletions in dt_Del, or a non-zero flag.
            if (Utility.GetRowCount(dt_usingResult) == 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0
                || Utility.GetRowCount(dt_Del) > 0
                || Utility.GetRowCount(dt_overResult.GetChanges()) > 0
                || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (dt_Formulas.Rows.Count > 0)
                {
                    DataRow focusedRow = this.gv_Formulas.GetFocusedDataRow();
                    if (focusedRow != null)
                    {
                        // A formula row that was added but not yet stored must pass ValidData
                        // first; if it fails, the row stays focused and no new row is added.
                        if (focusedRow.RowState == DataRowState.Added)
                        {
                            if (!ValidData())
                            {
                                this.gv_Formulas.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                                return;
                            }

                            // Copies the weights that ValidData just parsed into the focused row,
                            // so GetMaxEndWeight counts its end weight when the next row is
                            // prefilled.
                            SaveFormulas();
                        }
                    }
                }

                AddFormulasNewRow();
            }

            this.gv_Formulas.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
        }

        /// <summary>
        /// 新增一行计算公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            // RowClick and CellValueChanged are detached while the row is built, so adding and
            // focusing it does not run those handlers; both are re-attached at the end.
            gv_Formulas.RowClick -= new RowClickEventHandler(gv_Formulas_RowClick);
            this.gv_Formulas.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Formulas_CellValueChanged);

            DataRow selectRow = null;
            TabName = tabInfo.SelectedTabPage.Name;

            if (TabName.Equals("使用中报价"))
            {
                selectRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            }
            else if (TabName.Equals("已过时报价"))
            {
                selectRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
            }

            this.ClearFormulas();
            this.IsReadOnlyFormulas(false);
            // flagFormulas = 1 marks add mode, which makes ValidData require the new range to
            // start at the current highest end weight.
            flagFormulas = 1;

            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
            {
                number = "0";
            }
            else
            {
                // The next formula name is the highest FM_NAME plus 1, for example 1, 2 and 3 give
                // 4. An empty table gives "1", and so does a Compute result that turns into an
                // empty string.
                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
            }
            if (!string.IsNullOrEmpty(number))
            {
                txt_FM_NAME.Text = (int.Parse(number) + 1).ToString();
            }
            else
            {
                txt_FM_NAME.Text = "1";
            }

            // Prefills the range with the current highest end weight. With ranges ending at 20 and
            // 50 the text becomes "50<w≤", and the caret is placed at its end for typing the upper
            // bound.
            txt_FM_EXPRESSION.Text = (GetMaxEndWeight()).ToString() + "<w≤";
            txt_FM_EXPRESSION.Focus();
            txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);

            // Sorting is cleared and then turned off, so the appended row is shown last and
            // MoveLast focuses it.
            for (int i = 0; i < this.gv_Formulas.SortedColumns.Count; i++)
            {
                this.gv_Formulas.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }

            this.gv_Formulas.OptionsCustomization.AllowSort = false;


            // The new row is tied to the focused price through FM_QEID and FM_QENAME, and its
            // weights stay empty until SaveFormulas sets them.
            DataRow newrow = this.dt_Formulas.NewRow();
            newrow[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text.Trim();
            newrow["FM_FLAG"] = "1";
            newrow["FM_QEID"] = selectRow["QE_ID"].ToString();
            newrow["FM_QENAME"] = selectRow["QE_NAME"].ToString();
            newrow["FM_TYPE"] = "网管费(承包区)";


            newrow[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text;
            newrow[txt_FM_EXPRESSION.Tag.ToString()] = this.txt_FM_EXPRESSION.Text;
            this.dt_Formulas.Rows.Add(newrow);

            // Focuses and selects the appended row, which SaveFormulas and ValidData later read as
            // the focused row.
            this.gv_Formulas.MoveLast();
            this.gv_Formulas.SelectRow(this.gv_Formulas.FocusedRowHandle);

            gv_Formulas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gv_Formulas_RowClick);
            this.gv_Formulas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Formulas_CellValueChanged);
        }

        /// <summary>
        /// 保存计算公式
        /// </summary>
        private void SaveFormulas()
        {
            // Writes the startWeight and endWeight fields into the focused formula row. They hold
            // whatever the last successful ValidData call parsed, so this must run right after
            // that call.
            DataRow updfr = this.gv_Formulas.GetFocusedDataRow();

            if (updfr != null)
            {
                updfr["FM_BEGINWEIGHT"] = startWeight.ToString();
                updfr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// 获取计算表达式最大结束值
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Returns the largest FM_ENDWEIGHT over all formula rows. Values that do not parse,
            // such as the empty weight of a row just added, are skipped. With no rows or no
            // positive values the result is 0.
            decimal dResult = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                decimal dcEndWeight;

                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    dcEndWeight = 0;

                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out dcEndWeight))
                    {
                        if (dcEndWeight > dResult)
                        {
                            dResult = dcEndWeight;
                        }
                    }
                }
            }

            return dResult;
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns>不合规返回FALSE</returns>
        public bool ValidData()
        {
            // Checks the weight range and the formula text of the formula editor. On the first
            // problem it shows a message, focuses the editor at fault and returns false; on
            // success startWeight and endWeight hold the parsed bounds.
            bool blResult = true;

            if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            string[] strArrEnd;
            string strExStart;
            string strExEnd;

            string strexpression = this.txt_FM_EXPRESSION.Text.Trim();

            // The expected form is "start<w≤end". For example "50<w≤100" splits on 'w' into "50<"
            // and "≤100". Text with no 'w' or with more than one is rejected.
            strArrEnd = strexpression.Split('w');
            strExStart = string.Empty;
            strExEnd = string.Empty;
            if (strArrEnd.Length == 2)
            {
                string[] strArr;
                string[] strArrEnd1;
                string strStartExp;
                string strEndExp;

                strStartExp = strArrEnd[0];
                strEndExp = strArrEnd[1];

                // A full-width '＜' is turned into '<' first. Splitting "50<" then gives "50" and
                // "", and the part before '<' is the start bound.
                if (strStartExp.Contains('<') || strStartExp.Contains('＜'))
                {
                    strArr = strStartExp.Replace('＜', '<').Split('<');

                    if (strArr.Length == 2)
                    {
                        // Signs are rejected in the bounds, so negative weights cannot be entered
                        // here.
                        if (strArr[0].Contains('+') || strArr[0].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus(); 
                            return false;
                        }

                        strExStart = strArr[0]; 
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

                if (strEndExp.Contains('≤'))
                {
                    strArrEnd1 = strEndExp.Split('≤');

                    if (strArrEnd1.Length == 2)
                    {
                        if (strArrEnd1[1].Contains('+') || strArrEnd1[1].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus(); 
                            return false;
                        }

                        strExEnd = strArrEnd1[1];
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

            // Both bounds must parse as decimals and the start must be below the end, so
            // "100<w≤50" and "50<w≤50" are both rejected.
            if (!decimal.TryParse(strExStart, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus(); 
                return false;
            }
            else if (!decimal.TryParse(strExEnd, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus(); 
                return false;
            }

            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus(); 
                return false;
            }

            // In add mode the ranges must chain with no gaps. With ranges already ending at 50,
            // only a start of exactly 50 is accepted.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus(); 
                return false;
            }

            // Any row whose end weight is above the new start conflicts. Rows whose weights do not
            // parse are skipped, which is how a row that was just added is left out of the check.
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    decimal decimbeginWeight = 0;
                    decimal decimendWeight = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out decimbeginWeight)
                        && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out decimendWeight))
                    {
                        // In add mode (flagFormulas 1) every such row counts as a conflict. In
                        // edit mode (2) the focused row is left out by comparing FM_ID.
                        if (startWeight < decimendWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + decimbeginWeight + ",结束重量为" + decimendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                DataRow drInfo = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
                                if (drInfo["FM_ID"].ToString()!= dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + decimbeginWeight + ",结束重量为" + decimendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_TEXT.Focus(); 
                return false;
            }

            // Only digits, the arithmetic signs, parentheses, '.', ',' and the letters w, r, e, x
            // and i may appear in the formula.
            string strcomputetext = this.txt_FM_TEXT.Text.Trim();
            foreach (char ch in strcomputetext)
            {
                if (ch == '*' || ch == '/' || ch == '+' || ch == '-' || ch == '(' || ch == ')'
                    || ch == '0' || ch == '1' || ch == '2' || ch == '3' || ch == '4'
                    || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9' || ch == 'w'
                    || ch == '.' || ch == ',' || ch == 'r' || ch == 'e' || ch  == 'x' || ch == 'i'
                    )
                {
                    continue;
                }

                XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_TEXT.Focus(); 
                return false;
            }

            // The weight variable w is replaced by the number 1.4, so the text becomes a plain
            // number expression that can be checked and evaluated. Example: "w*2+5" becomes
            // "1.4*2+5".
            strcomputetext = strcomputetext.Replace("w", "1.4");

            try
            {
                // The pattern accepts numbers (optionally with commas between digits) joined by
                // arithmetic or comparison operators, with parentheses counted by the balancing
                // groups o and -o. (?(o)(?!)) fails if a parenthesis is left open, and the
                // lookbehind requires the text to end with a digit or ')'. Any letter left over
                // fails the match.
                string regMatchExpress = @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$";

                // IgnorePatternWhitespace makes the regex engine skip literal spaces written in
                // the pattern, such as the one before a closing group, so they do not have to
                // appear in the input.
                Regex r = new Regex(regMatchExpress, RegexOptions.IgnorePatternWhitespace);
                if (!r.IsMatch(strcomputetext))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_TEXT.Focus(); 
                    return false;
                }
                DataTable dt = new DataTable();
                // DataTable.Compute acts as a test evaluation: the result is thrown away, and any
                // exception it raises, such as a syntax or type error, is reported as a formula
                // error.
                string result = dt.Compute(strcomputetext, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_TEXT.Focus(); 
                return false;
            }

            return blResult;
        }
        #endregion
    }
}
