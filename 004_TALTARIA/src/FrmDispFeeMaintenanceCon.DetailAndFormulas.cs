/*
 * Loads, shows and edits fee quotes and their weight-range formulas on this maintenance form.
 * Quote rows come from the contract service into DataTables bound to one grid per tab, and
 * ShowDetail copies the focused row of the active tab into the group_Detail editors before loading
 * or clearing the formula grid. The shared flag field gates editing: at zero, ShowDetail locks the
 * editors and btn_AddFormulas_Click allows a new formula. Destination sites travel as
 * semicolon-joined "name(code)" strings between me_SiteText and the tree dialog, converted by
 * TurnDataTable and DataSiteToString. New formula rows are numbered after the highest FM_NAME and
 * seeded from the largest saved end weight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmDispFeeMaintenanceCon : BaseFrm
    {
        /// <summary>
        /// Asks the contract service for this FeeType's quotes at the current user's site, passing
        /// the current time as QE_ENDDATE, and binds the result to the expired-quote grid.
        /// </summary>
        public void BindOverDueQprice()
        {
            try
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("QRY_TYPE", "2");
                parameters.Add("UPDATESTATUS", "1");
                parameters.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                parameters.Add("QE_FEETYPE", this.FeeType);
                parameters.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                string Parameter = JsonConvertHelper.DicToTableJson(parameters, "T_FINANCE_QPRICE_QRY");
                DataSet rsds = HttpHelper.TransData(ServerName.CONTRACTSERVICE, MethodName.qryT_FINANCE_QPRICE, Parameter);
                if (Utility.IsTranOK(rsds) && Utility.GetRowCount(rsds) > 0)
                {
                    // The four added columns exist only on the client. AcceptChanges commits the
                    // freshly loaded rows, so later GetChanges calls report only the user's edits.
                    this.dt_overResult = rsds.Tables[0];
                    this.dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    this.dt_overResult.Columns.Add("QE_OLD_ID");
                    this.dt_overResult.Columns.Add("QE_COPY_INDEX");
                    this.dt_overResult.Columns.Add("HINT_INDEX");//用于判断多条生效日期的报价是否提示
                    this.dt_overResult.AcceptChanges();
                    // dt_Del is created once, as an empty clone with the same columns, so rows
                    // removed later can be copied into it with a matching schema.
                    if (this.dt_Del == null || this.dt_Del.Columns.Count <= 0)
                    {
                        this.dt_Del = this.dt_overResult.Clone();
                    }
                    this.gc_OverDueQprice.DataSource = this.dt_overResult;
                }
                else
                {
                    // With no rows returned, the existing table is emptied but keeps its columns,
                    // so the grid shows an empty list rather than losing its layout.
                    this.dt_overResult.Clear();
                    this.gc_OverDueQprice.DataSource = this.dt_overResult;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On a tab switch, the list is queried again and the detail is rebound for the new tab's
        /// focused row. Rejecting dt_Disp then drops any unsaved site edits made on the previous
        /// tab.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            this.Serach();
            this.ShowDetail();
            dt_Disp.RejectChanges();

        }
        //设置明细项为只读
        public void IsReadOnly()
        {

            // Only direct children of group_Detail are visited, so editors inside nested
            // containers keep their state. LookUpEdit derives from TextEdit in DevExpress, so
            // lookups are handled by the first branch.
            foreach (Control c in group_Detail.Controls)
            {
                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit myTxtInfo = (DevExpress.XtraEditors.TextEdit)c;
                    myTxtInfo.Properties.ReadOnly = true;

                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit ck = (DevExpress.XtraEditors.CheckEdit)c;
                    ck.Properties.ReadOnly = true;

                }
                else if (c is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit lookup = (DevExpress.XtraEditors.LookUpEdit)c;
                    lookup.Properties.ReadOnly = true;

                }
                else
                {
                }
            }

            // These controls sit outside the loop, so they are set one by one. IsNotReadOnly does
            // not re-enable ube_QE_USERSITENAME.
            this.ube_QE_USERSITENAME.Enabled = false;
            this.btn_AddDisArea.Enabled = false;
            this.gv_UsingQprice.OptionsBehavior.Editable = false;
            this.gv_OverDueQprice.OptionsBehavior.Editable = false;
        }
        //设置明细项为可读写
        public void IsNotReadOnly()
        {

            foreach (Control c in group_Detail.Controls)
            {
                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit myTxtInfo = (DevExpress.XtraEditors.TextEdit)c;
                    myTxtInfo.Properties.ReadOnly = false;
                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit ck = (DevExpress.XtraEditors.CheckEdit)c;
                    ck.Properties.ReadOnly = false;
                }
                else if (c is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit lookup = (DevExpress.XtraEditors.LookUpEdit)c;
                    lookup.Properties.ReadOnly = false;
                }
                else
                {
                }
            }
            // Unlike IsReadOnly, this also enables btn_AddSendSite and unlocks both quote grids
            // for cell editing.
            this.btn_AddSendSite.Enabled = true;
            this.btn_AddDisArea.Enabled = true;
            this.gv_UsingQprice.OptionsBehavior.Editable = true;
            this.gv_OverDueQprice.OptionsBehavior.Editable = true;
        }
        //清除数据
        public void Clear()
        {

            foreach (Control c in group_Detail.Controls)
            {
                // The LookUpEdit test comes before the TextEdit test because a LookUpEdit is also
                // a TextEdit. In the reverse order, lookups would have their text blanked instead
                // of selecting their first item.
                if (c is DevExpress.XtraEditors.LookUpEdit)
                {

                    DevExpress.XtraEditors.LookUpEdit lookup = (DevExpress.XtraEditors.LookUpEdit)c;
                    lookup.ItemIndex = 0;
                }
                else if (c is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit myTxtInfo = (DevExpress.XtraEditors.TextEdit)c;
                    myTxtInfo.Text = "";

                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit ck = (DevExpress.XtraEditors.CheckEdit)c;
                    ck.Checked = false;
                }
                else
                {
                }
            }
            // Defaults for a new entry: the user's own site, a start at midnight today, and an end
            // at 23:59:59 on the same calendar day four years later. The weight type is the third
            // list item, and the quote is marked as started.
            this.strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            this.ube_QE_USERSITENAME.BindText(this.strName);
            this.date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            this.cb_QE_CLASS.EditValue = "汽运";
            this.cb_QE_SOONTYPE.Text = "客户自取";

            this.cb_QE_WEIGHTTYPE.SelectedIndex = 2;
            this.ck_QE_STARTUP.Checked = true;

        }

        /// <summary>
        /// The send-area value is kept before the dialog opens because GetSendArea rebinds the
        /// lookup's list afterwards, which would lose the selection. It is put back once the list
        /// is refreshed.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            //发站类型双击进来  编辑行级  防止缓存  放入到变量
            object _EditValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendOfferAreaMaintain frm = new FrmSendOfferAreaMaintain(this.FeeType, _EditValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            this.GetSendArea();
            //重绑定数据
            if (_EditValue != null)
            {
                this.txt_SendArea.EditValue = _EditValue;
            }
        }

        /// <summary>
        /// Lets the user pick destination sites in a tree dialog and writes the result into
        /// QDR_RELATIONSITE of the focused row on whichever tab is active.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                String strDate = this.me_SiteText.Text;
                //先转换成树型结果
                if (!strDate.Contains("全部"))
                {
                    DataTable dt = TurnDataTable(strDate);
                    FrmTreeContract frm = new FrmTreeContract();
                    frm.dt_result = dt;
                    frm.ShowDialog();

                    dt = frm.dt_result;
                    strDate = DataSiteToString(dt);
                    this.me_SiteText.Text = strDate;
                }
                DataRow dr;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    dr = this.gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                        dr["QDR_RELATIONSITE"] = strDate;

                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    dr = this.gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                        dr["QDR_RELATIONSITE"] = strDate;

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each name is matched against GetDesSite's EMPLOYEE_NAME, which is already in
        /// "name(code)" form. Empty text, or a failed employee query, yields an empty table.
        /// </summary>
        private DataTable TurnDataTable(string strDate)
        {
            DataTable dtChoose = this.GetDesSite();
            DataTable dt = dtChoose.Clone();
            string tempStr = strDate.Trim();
            // Outer whitespace and leading or trailing semicolons are removed first, so
            // "A(1);A(1);B(2);" splits into A(1), A(1) and B(2). Distinct then leaves A(1) and
            // B(2).
            string strText = tempStr.Trim(';');

            if (!string.IsNullOrWhiteSpace(strText) && Utility.GetRowCount(dtChoose) > 0)
            {
                string[] ArrText = strText.Split(';').Distinct().ToArray();
                string name;
                DataRow[] drArr;
                for (int i = 0; i < ArrText.Length; i++)
                {
                    name = ArrText[i];
                    // Single quotes are doubled to fit DataTable filter syntax. Only the first
                    // matching employee row is imported, and names with no match are dropped
                    // silently.
                    drArr = dtChoose.Select(" EMPLOYEE_NAME='" + name.Replace("'", "''") + "'");
                    if (drArr != null && drArr.Length > 0)
                    {
                        dt.ImportRow(drArr[0]);
                    }
                }

            }

            return dt;
        }

        private string DataSiteToString(DataTable dt)
        {
            //name(code);name(code)
            string strres = string.Empty;
            // The separator goes in only once strres holds text, so two rows "A(1)" and "B(2)"
            // give "A(1);B(2)" with no leading or trailing semicolon.
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strres))
                        strres += ";";
                    strres += dr["EMPLOYEE_NAME"].ToString();
                }
            }

            return strres;

        }

        /// <summary>
        /// Returns the employees of type "承包区" with EMPLOYEE_NAME rewritten as "name(code)". A
        /// failed call shows a message and returns an empty table with no columns.
        /// </summary>
        public DataTable GetDesSite()
        {
            DataTable result = new DataTable();
            try
            {
                //根据机构类型和机构名称查询员工表
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("EMPLOYEE_TYPE", "承包区");

                String Parameter = JsonConvertHelper.DicToTableJson(parameters, "TAB_EMPLOYEE_QRY");
                DataSet rsds = HttpHelper.TransData(ServerName.CONTRACTSERVICE, MethodName.qryTAB_EMPLOYEE, Parameter);

                if (Utility.IsTranOK(rsds) && Utility.GetRowCount(rsds) > 0)
                {
                    // Rows are rewritten on a copy, so the response DataSet is left untouched. A
                    // row with name "East" and code "07" becomes "East(07)", the same form
                    // TurnDataTable searches for.
                    result = rsds.Tables[0].Copy();
                    foreach (DataRow dr in result.Rows)
                    {
                        dr["EMPLOYEE_NAME"] = dr["EMPLOYEE_NAME"].ToString() + "(" + dr["EMPLOYEE_CODE"].ToString() + ")";
                    }

                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return result;
        }

        /// <summary>
        /// The tab is chosen by page Name, so both branches depend on those exact page names. A
        /// missing focused row clears the editors, and later the formula grid as well.
        /// </summary>
        public void ShowDetail()
        {
            try
            {
                DataRow dr = null;
                TabName = this.tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    dr = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
                    if (dr != null)
                    {
                        rowId = dr["QE_ID"].ToString();
                        Utility.BindControl(this.dt_usingResult, dr, this.group_Detail.Controls);
                        this.ube_QE_USERSITENAME.BindText(dr["QE_USERSITENAME"].ToString());
                        this.txt_SendArea.EditValue = dr["QSA_QSRID"];
                        this.txt_QDR_RELATIONNAME.Text = dr["QDR_RELATIONNAME"].ToString();
                        DataRow[] rows = this.dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            // An empty DISPSITENAME on a row that is not new means its sites have
                            // not been loaded yet, so GetDispSite fetches them into me_SiteText.
                            // Copying them into the quote row is committed with AcceptChanges so
                            // that it does not count as an unsaved edit.
                            if (string.IsNullOrWhiteSpace(rows[0]["DISPSITENAME"].ToString()) && rows[0].RowState != DataRowState.Added)
                            {
                                this.GetDispSite(dr["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(this.me_SiteText.Text))
                                {
                                    dr["QDR_RELATIONSITE"] = this.me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                            else
                            {
                                // Otherwise the cached site text is shown. It is written back to
                                // the quote row only when flag is zero, so a value the user is
                                // editing is not overwritten.
                                this.me_SiteText.Text = rows[0]["DISPSITENAME"].ToString();
                                if (this.flag == 0)
                                {
                                    dr["QDR_RELATIONSITE"] = this.me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                        this.Clear();

                }
                else if (TabName.Equals("已过时报价"))
                {
                    dr = this.gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);
                    if (dr != null)
                    {
                        rowId = dr["QE_ID"].ToString();
                        Utility.BindControl(this.dt_overResult, dr, this.group_Detail.Controls);
                        this.ube_QE_USERSITENAME.BindText(dr["QE_USERSITENAME"].ToString());
                        // Unlike the first tab, the send-area value is bound here as a string
                        // rather than the raw cell object.
                        this.txt_SendArea.EditValue = dr["QSA_QSRID"].ToString();
                        this.txt_QDR_RELATIONNAME.Text = dr["QDR_RELATIONNAME"].ToString();
                        DataRow[] rows = this.dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            if (string.IsNullOrWhiteSpace(rows[0]["DISPSITENAME"].ToString()) && rows[0].RowState != DataRowState.Added)
                            {
                                this.GetDispSite(dr["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(this.me_SiteText.Text))
                                {
                                    dr["QDR_RELATIONSITE"] = this.me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                            else
                            {
                                this.me_SiteText.Text = rows[0]["DISPSITENAME"].ToString();
                                if (this.flag == 0)
                                {
                                    dr["QDR_RELATIONSITE"] = this.me_SiteText.Text;
                                    dr.AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                        this.Clear();

                }
                // Formula editors are locked first. Formulas load for saved quote rows and for
                // added rows whose qe_Copy_Index is "1". Any other added row neither loads nor
                // clears the formula grid.
                this.IsReadOnlyFormulas(true);
                if (dr != null)
                {
                    if (dr.RowState != DataRowState.Added)
                    {
                        this.BindFormulas();
                    }
                    else if (dr.RowState == DataRowState.Added && dr["qe_Copy_Index"].ToString() == "1")
                    {
                        this.BindFormulas();
                    }

                }
                else
                {
                    this.ClearFormulas();
                    this.gc_Formulas.DataSource = null;
                }
                // With flag at zero, every detail editor ends up read-only after each rebind.
                if (this.flag == 0)
                {
                    this.IsReadOnly();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adding formulas is allowed only on tab index 0. The BeforeLeaveRow handler is detached
        /// so that focus moves made here do not trigger it, and each return path after that
        /// attaches it again.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            this.gv_Formulas.BeforeLeaveRow -= new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
            // UpdateCurrentRow pushes any in-progress cell edit into the DataTables, so the
            // GetChanges checks below can see it.
            this.gv_UsingQprice.UpdateCurrentRow();
            this.gv_OverDueQprice.UpdateCurrentRow();
            if (Utility.GetRowCount(this.dt_usingResult) <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.gv_Formulas.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                return;
            }

            // The quote must be fully saved first: no pending changes in either result table, no
            // queued deletions in dt_Del, and flag at zero.
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(this.dt_Del) > 0 ||
                Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0 || this.flag != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.gv_Formulas.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                return;
            }
            if (this.dt_Formulas.Rows.Count > 0)
            {
                DataRow drDetail = gv_Formulas.GetFocusedDataRow();
                if (drDetail != null)
                {
                    // A focused formula row that is still new must pass ValidData. Its start and
                    // end weights are then stored before a further row is added.
                    if (drDetail.RowState == DataRowState.Added)
                    {
                        if (!this.ValidData())
                        {
                            this.gv_Formulas.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
                            return;
                        }

                        //保存报价区间
                        this.SaveFormulas();
                    }
                }
            }
            this.AddFormulasNewRow();
            this.gv_Formulas.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
        }
        /// <summary>
        /// RowClick and CellValueChanged are detached while the row is built and focused, so these
        /// programmatic changes do not fire them. Both are attached again at the end.
        /// </summary>
        private void AddFormulasNewRow()
        {
            this.gv_Formulas.RowClick -= new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Formulas_RowClick);
            this.gv_Formulas.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Formulas_CellValueChanged);
            DataRow dr = null;
            TabName = this.tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                dr = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);

            }
            else if (TabName.Equals("已过时报价"))
            {
                dr = this.gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);

            }
            this.ClearFormulas();
            this.IsReadOnlyFormulas(false);
            this.flagFormulas = 1;
            // The new formula name is the highest FM_NAME plus one. Existing names 1, 2 and 3 give
            // "4", and an empty table gives "0", which becomes "1". An empty Compute result also
            // falls back to "1".
            if (this.dt_Formulas == null || Utility.GetRowCount(this.dt_Formulas) <= 0)
            {
                number = "0";
            }
            else
            {
                number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
            }
            if (!string.IsNullOrEmpty(number))
            {
                this.txt_FM_NAME.Text = (Int32.Parse(number) + 1).ToString();
            }
            else
            {
                this.txt_FM_NAME.Text = "1";
            }

            //优化报价录入修改 添加时自动带出最大值到表达式中
            this.txt_FM_EXPRESSION.Text = GetMaxEndWeight().ToString() + "<w≤";
            this.txt_FM_EXPRESSION.Focus();
            this.txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            // Sorting is cleared and disabled so that the appended row stays last in the view and
            // MoveLast lands on it.
            for (int i = 0; i < this.gv_Formulas.SortedColumns.Count; i++)
            {
                this.gv_Formulas.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            this.gv_Formulas.OptionsCustomization.AllowSort = false;
            DataRow drNew = this.dt_Formulas.NewRow();
            // The editors' Tag values hold the target column names. The row is tied to the focused
            // quote through FM_QEID and FM_QENAME.
            drNew[this.txt_FM_NAME.Tag.ToString()] = this.txt_FM_NAME.Text.Trim();
            drNew["FM_FLAG"] = "1";
            drNew["FM_QEID"] = dr["QE_ID"].ToString();
            drNew["FM_QENAME"] = dr["QE_NAME"].ToString();
            drNew["FM_TYPE"] = this.FeeType;
            drNew[this.txt_FM_NAME.Tag.ToString()] = this.txt_FM_NAME.Text;
            drNew[this.txt_FM_EXPRESSION.Tag.ToString()] = this.txt_FM_EXPRESSION.Text;
            this.dt_Formulas.Rows.Add(drNew);
            this.gv_Formulas.MoveLast();
            this.gv_Formulas.SelectRow(this.gv_Formulas.FocusedRowHandle);
            this.gv_Formulas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Formulas_RowClick);
            this.gv_Formulas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Formulas_CellValueChanged);
        }

        /// <summary>
        /// Copies the form's startWeight and endWeight fields, as strings, into the focused formula
        /// row. It does nothing when no row is focused.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow drNew = this.gv_Formulas.GetFocusedDataRow();
            if (drNew != null)
            {
                drNew["FM_BEGINWEIGHT"] = this.startWeight.ToString();
                drNew["FM_ENDWEIGHT"] = this.endWeight.ToString();
            }
        }

        /// <summary>
        /// 获取当前维护过的表达式最大区间上限
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starts at zero and skips any FM_ENDWEIGHT that does not parse as a decimal. End
            // weights "10", "" and "30" give 30, and an empty table gives 0.
            decimal MaxEndValue = 0;
            if (Utility.GetRowCount(this.dt_Formulas) > 0)
            {
                foreach (DataRow dr in this.dt_Formulas.Rows)
                {
                    decimal EndValue = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out EndValue))
                    {
                        if (EndValue > MaxEndValue)
                            MaxEndValue = EndValue;
                    }
                }
            }
            return MaxEndValue;
        }
    }
}
