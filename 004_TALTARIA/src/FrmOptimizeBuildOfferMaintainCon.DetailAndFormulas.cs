/*
 * Drives the detail panel and the weight-range formula grid for the quote grids on two tabs, one
 * for quotes in use and one for outdated quotes. ShowDetail copies the focused quote row into the
 * detail controls and the dispatch-site text, then reloads or clears the formula grid. The
 * dispatch-site picker turns the semicolon-separated site text into rows of the server's
 * destination table and back again, writing the result into the focused quote row. A new formula
 * row can only be added when no quote edits are pending. ValidData parses "start<w≤end" into the
 * startWeight and endWeight fields, and SaveFormulas then copies those fields into the focused
 * formula row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmOptimizeBuildOfferMaintainCon : BaseFrm
    {
        /// <summary>
        /// 窗体变成可编辑
        /// </summary>
        public void IsNotReadOnly()
        {
            // Only controls placed directly in group_Detail are unlocked; editors nested inside
            // another container on the panel keep their read-only state.
            foreach (Control control in group_Detail.Controls)
            {
                if (control is TextEdit)
                {
                    TextEdit TextEdit1 = (TextEdit)control;
                    TextEdit1.Properties.ReadOnly = false;
                }
                else if (control is CheckEdit)
                {
                    CheckEdit CheckEdit1 = (CheckEdit)control;
                    CheckEdit1.Properties.ReadOnly = false;
                }
                else if (control is LookUpEdit)
                {
                    LookUpEdit LookUpEdit1 = (LookUpEdit)control;
                    LookUpEdit1.Properties.ReadOnly = false;
                }
            }
            btn_AddSendSite.Enabled = true;
            btn_AddDisArea.Enabled = true;
            // Both quote grids become editable along with the detail controls, so edits can be
            // made in either tab.
            this.gv_UsingQprice.OptionsBehavior.Editable = true;
            this.gv_OverDueQprice.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// CLEAR窗体数据
        /// </summary>
        public void Clear()
        {
            // LookUpEdit is tested before TextEdit because a DevExpress LookUpEdit is itself a
            // TextEdit; with the order reversed, lookups would have their text blanked instead of
            // selecting their first item.
            foreach (Control control in group_Detail.Controls)
            {
                if (control is LookUpEdit)
                {
                    LookUpEdit LookUpEdit1 = (LookUpEdit)control;
                    LookUpEdit1.ItemIndex = 0;
                }
                else if (control is TextEdit)
                {
                    TextEdit TextEdit1 = (TextEdit)control;
                    TextEdit1.Text = "";
                }
                else if (control is CheckEdit)
                {
                    CheckEdit CheckEdit1 = (CheckEdit)control;
                    CheckEdit1.Checked = false;
                }
            }
            // After the blanking loop, the defaults are filled in: the current user's owner site,
            // a date range from today 00:00:00 to the same day four years later at 23:59:59, the
            // contract type, the third weight-unit item, and the valid flag checked. For example,
            // today 2-Mar gives an end of 2-Mar four years on at 23:59:59.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            //合同所属
            ube_QE_USERSITENAME.BindText(strName);
            //起始日期
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            //截至日期
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            //合同性质
            cb_QE_CLASS.EditValue = "汽运";
            //总重量单位
            cb_QE_WEIGHTTYPE.SelectedIndex = 2;
            //有效 合同状态默认为有效
            ck_QE_STARTUP.Checked = true;
        }
        /// <summary>
        /// 发货区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            // Any exception from the picker, the server lookup or the row write is shown as an
            // error box instead of propagating out of the click handler.
            try
            {
                string strDisp = me_SiteText.Text;
                // Text containing "全部" skips the picker and is written unchanged into the focused
                // row; any other text is round-tripped through the tree dialog.
                if (!strDisp.Contains("全部"))
                {
                    // The current text becomes destination rows so the dialog opens with those
                    // sites already selected; after it closes, its dt_result is read back and
                    // joined into text again.
                    DataTable dtDisp = TurnDataTable(strDisp);
                    FrmDispTreeSite frmDisp = new FrmDispTreeSite();
                    frmDisp.dt_result = dtDisp;
                    frmDisp.ShowDialog();
                    dtDisp = frmDisp.dt_result;
                    strDisp = this.DataSiteToString(dtDisp);
                    me_SiteText.Text = strDisp;
                }
                // Tab index 0 writes to the in-use grid and index 1 to the outdated grid; with no
                // focused row in that grid, only me_SiteText changes.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strDisp;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strDisp;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// 送货区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            //当前送货区ID
            string compId = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue.ToString();
            // The current send-area id is passed in so the dialog can start from it.
            FrmSendOfferAreaMaintainContract frm_Area = new FrmSendOfferAreaMaintainContract("发展基金(承包区)", compId);
            frm_Area.Owner = this;
            frm_Area.ShowDialog();
            if (frm_Area.rowSel != null)
            {
                // rowSel is non-null only when a row was picked in the dialog; its QSR_ID is
                // passed to GetSendArea.
                GetSendArea(frm_Area.rowSel["QSR_ID"].ToString());
            }
            // The id captured before the dialog is put back whenever it was non-blank, so
            // txt_SendArea ends on that id whatever GetSendArea set; it is left alone only when
            // the field was empty to begin with.
            if (!string.IsNullOrWhiteSpace(compId))
            {
                txt_SendArea.EditValue = compId;
            }
        }


        /// <summary>
        /// 将字符串转换为DataTable
        /// </summary>
        /// <param name="strDate">目的地供电公司字符串</param>
        /// <returns></returns>
        private DataTable TurnDataTable(string strDate)
        {
            // The full destination list is fetched from the server on each call, and the result
            // table is cloned from it so it has the same columns but no rows.
            DataTable quDataTabl = GetDesSite();
            DataTable tab_Result = quDataTabl.Clone();
            // Surrounding spaces are trimmed first and then semicolons. The remaining names are
            // split on ';' and duplicates dropped. Example: " A;B;A; " becomes "A;B;A", then the
            // lookups run for A and B. Spaces around inner separators are kept, so "A; B" looks up
            // " B".
            string str = strDate.Trim();
            if (!string.IsNullOrWhiteSpace(str.Trim(';')))
            {
                str = str.Trim(';');
                string[] oddNum = str.Split(';').Distinct().ToArray();
                for (int i = 0; i < oddNum.Length; i++)
                {
                    string tripDateSplit = oddNum[i];
                    //根据DESTINATION_NAME获取行记录
                    DataRow[] rowsDestination = quDataTabl.Select(" DESTINATION_NAME='" + tripDateSplit.Replace("'", "''") + "'");
                    if (rowsDestination != null && rowsDestination.Length > 0)
                    {
                        tab_Result.ImportRow(rowsDestination[0]);
                    }
                }
            }
            // Blank or semicolon-only input returns the empty clone.
            return tab_Result;
        }

        /// <summary>
        /// 将DataTable转换为string防止递归
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string DataSiteToString(DataTable dt)
        {
            // Names are joined with ';', the reverse of TurnDataTable. Example: rows A and B give
            // "A;B". An empty or null table gives "". No separator is added while the text built
            // so far is still blank, so leading blank names produce no leading ';'.
            string disp = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(disp))
                    {
                        disp += ";";
                    }
                    disp += dr["DESTINATION_NAME"].ToString();
                }
            }
            return disp;
        }

        /// <summary>
        /// 查询供电公司下拉框
        /// </summary>
        /// <returns></returns>
        public DataTable GetDesSite()
        {
            // Without a successful reply that has rows, this stays a table with no columns and no
            // rows.
            DataTable dataTab = new DataTable();
            try
            {
                // The query is filtered by the current user's superior finance center and an
                // UPDATESTATUS of "1", serialized as TAB_DESTINATION_QRY, and sent to the OM
                // service.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dic.Add("UPDATESTATUS", "1");
                string data = JsonConvertHelper.DicToTableJson(dic, "TAB_DESTINATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.OMService, MethodName.qryTAB_DESTINATION, data);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    // The first result table is copied so the returned table is not tied to the
                    // reply's DataSet.
                    dataTab = ds.Tables[0].Copy();
                }
            }
            catch (Exception)
            {
                // A failure is reported as a server-access message and swallowed, so callers get
                // the empty table.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dataTab;
        }

        /// <summary>
        /// 显示详细信息
        /// </summary>
        public void ShowDetail()
        {
            try
            {
                DataRow row = null;
                // The tab is chosen by the page's Name, not by its index, so the branches depend
                // on the pages being named "使用中报价" and "已过时报价". A page with neither name leaves
                // row null.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                    if (row != null)
                    {
                        // rowId records the focused quote's QE_ID, and BindControl fills the
                        // detail controls from the row using dt_usingResult.
                        rowId = row["QE_ID"].ToString();
                        Utility.BindControl(this.dt_usingResult, row, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(row["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = row["QSA_QSRID"];
                        txt_QDR_RELATIONNAME.Text = row["QDR_RELATIONNAME"].ToString();
                        // The dispatch record for this quote is found in dt_Disp by QDA_QDRID,
                        // with single quotes doubled for the filter.
                        DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            // A saved dispatch record with no cached site names loads them through
                            // GetDispSite. AcceptChanges right after writing QDR_RELATIONSITE
                            // keeps the display-only write from marking the quote row as modified,
                            // which would otherwise block adding formulas as an unsaved change.
                            if (string.IsNullOrWhiteSpace(dr[0]["DISPSITENAME"].ToString()) && dr[0].RowState != DataRowState.Added)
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
                                // Cached names are copied into the row only when flag is 0;
                                // otherwise only the text box is updated and the row keeps its
                                // value.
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
                        // With no focused quote, the detail panel is reset to its defaults.
                        Clear();
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    row = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                    if (row != null)
                    {
                        rowId = row["QE_ID"].ToString();
                        Utility.BindControl(this.dt_overResult, row, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(row["QE_USERSITENAME"].ToString());
                        // Here QSA_QSRID is converted to a string, whereas the in-use branch
                        // assigns the raw cell value.
                        txt_SendArea.EditValue = row["QSA_QSRID"].ToString();
                        txt_QDR_RELATIONNAME.Text = row["QDR_RELATIONNAME"].ToString();

                        DataRow[] dr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            if (string.IsNullOrWhiteSpace(dr[0]["DISPSITENAME"].ToString()) && dr[0].RowState != DataRowState.Added)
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
                                this.me_SiteText.Text = dr[0]["DISPSITENAME"].ToString();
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
                //公式
                IsReadOnlyFormulas(true);
                if (row != null)
                {
                    // Formulas are loaded for quotes already saved, and for new quotes whose
                    // qe_Copy_Index is "1". Other new quotes leave the formula grid as it was.
                    if (row.RowState != DataRowState.Added)
                    {
                        BindFormulas();
                    }
                    else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                    {
                        BindFormulas();
                    }
                }
                else
                {
                    // With no quote focused, the formula editors are emptied and the grid is
                    // detached from its data.
                    ClearFormulas();
                    gc_Formulas.DataSource = null;
                }
                if (flag == 0)
                {
                    // The panel is locked again only when flag is 0.
                    IsReadOnly();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 新增公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            //已过时报价不能添加公式
            if (tabInfo.SelectedTabPageIndex == 1)
            {

            }
            else
            {
                // BeforeLeaveRow is detached so moving focus to the new formula row does not fire
                // its handler; every exit path reattaches it.
                gv_Formulas.BeforeLeaveRow -= gv_Formulas_BeforeLeaveRow;
                // UpdateCurrentRow commits any edit still open in the quote grids to their tables,
                // so the GetChanges checks below see it.
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                // A formula needs at least one in-use quote to belong to.
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                }
                else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0 || flag != 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                    return;
                }
                else
                {
                    if (dt_Formulas.Rows.Count > 0)
                    {
                        DataRow row = gv_Formulas.GetFocusedDataRow();
                        if (row != null)
                        {
                            // A focused formula row that is still new must pass ValidData before
                            // another row is added. ValidData sets startWeight and endWeight, and
                            // SaveFormulas copies them into that row.
                            if (row.RowState == DataRowState.Added)
                            {
                                if (!ValidData())
                                {
                                    gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                                    return;
                                }
                                this.SaveFormulas();
                            }
                        }
                    }
                    AddFormulasNewRow();
                    gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                }
            }
        }

        /// <summary>
        /// 公式界面增加新的一行
        /// </summary>
        private void AddFormulasNewRow()
        {
            // RowClick and CellValueChanged are detached while the row is built and focused, so
            // their handlers do not run on it; both are reattached at the end.
            gv_Formulas.RowClick -= gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged -= gv_Formulas_CellValueChanged;
            DataRow row = null;
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                // The focused quote supplies FM_QEID and FM_QENAME below, so a quote must be
                // focused on the selected tab.
                row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            }
            else if (TabName.Equals("已过时报价"))
            {
                row = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
            }
            ClearFormulas();
            IsReadOnlyFormulas(false);
            // flagFormulas = 1 puts ValidData into add mode: the new range must start at the
            // current highest end weight and may overlap no existing range.
            flagFormulas = 1;
            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
            {
                number = "0";
            }
            else
            {
                // The new formula's name is the highest FM_NAME plus one. Example: names 1, 2 and
                // 3 give "4". An empty table gives "1", and a Compute result of DBNull, whose text
                // is "", also gives "1".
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
            // The range is prefilled from the highest end weight. Example: ranges ending at 20 and
            // 50 give "50<w≤", and the caret is placed after it so only the upper bound needs
            // typing.
            txt_FM_EXPRESSION.Text = this.GetMaxEndWeight().ToString() + "<w≤";
            txt_FM_EXPRESSION.Focus();
            txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            //消除排序
            for (int i = 0; i < this.gv_Formulas.SortedColumns.Count; i++)
            {
                this.gv_Formulas.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            this.gv_Formulas.OptionsCustomization.AllowSort = false;
            DataRow newRow = dt_Formulas.NewRow();
            // The Tag of each editor holds the name of the column it maps to.
            newRow[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text.Trim();
            // The new row is stamped with FM_FLAG "1", the owning quote's id and name, and the
            // fixed formula type. Its weights stay empty until SaveFormulas runs.
            newRow["FM_FLAG"] = "1";
            newRow["FM_QEID"] = row["QE_ID"].ToString();
            newRow["FM_QENAME"] = row["QE_NAME"].ToString();
            newRow["FM_TYPE"] = "发展基金(承包区)";
            newRow[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text;
            newRow[txt_FM_EXPRESSION.Tag.ToString()] = txt_FM_EXPRESSION.Text;
            dt_Formulas.Rows.Add(newRow);
            gv_Formulas.MoveLast();
            gv_Formulas.SelectRow(gv_Formulas.FocusedRowHandle);
            gv_Formulas.RowClick += gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged += gv_Formulas_CellValueChanged;
        }

        /// <summary>
        /// 保存公式
        /// </summary>
        private void SaveFormulas()
        {
            // startWeight and endWeight are only set by a successful ValidData call, so this must
            // run right after one; otherwise stale values from an earlier validation are written.
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row != null)
            {
                row["FM_BEGINWEIGHT"] = this.startWeight.ToString();
                row["FM_ENDWEIGHT"] = this.endWeight.ToString();
            }
        }

        /// <summary>
        /// 获取公式最大的结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // This returns the largest FM_ENDWEIGHT that parses as a decimal, or 0 when there are
            // no rows. Rows with an empty end weight, such as a new row before SaveFormulas, are
            // skipped. Example: ranges 0–20 and 20–50 give 50.
            decimal decValue = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                decimal decEndWeight;
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    decEndWeight = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out decEndWeight))
                    {
                        if (decEndWeight > decValue)
                        {
                            decValue = decEndWeight;
                        }
                    }
                }
            }
            return decValue;
        }


        /// <summary>
        /// 验证公式数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // The checks run in order and the first failure shows a message, focuses the offending
            // editor and returns false. On success, startWeight and endWeight hold the parsed
            // bounds.
            bool isCanSubmit = true;


            #region 重量范围
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must read "start<w≤end". It is split on 'w', so exactly one 'w' is
            // required. Example: "20<w≤50" gives "20<" and "≤50".
            string weightRange = txt_FM_EXPRESSION.Text.Trim();
            //把重量范围分成两部分<=w<=，如果超过两部分表名重量范围的输入格式有问题
            string[] arrWeightRange = weightRange.Split('w');
            string strstartWeight = string.Empty;
            string strendWeight = string.Empty;
            //检查输入的格式
            if (arrWeightRange.Length == 2)
            {
                // The lower bound needs '<' or the full-width '＜', normalized to '<', and the text
                // before it is the start. "20<" splits into "20" and "" and yields "20". A second
                // '<' gives three parts and is rejected.
                string strPart1 = arrWeightRange[0];
                string strPart2 = arrWeightRange[1];
                //判断第一部分是否包含<
                if (strPart1.Contains('<') || strPart1.Contains('＜'))
                {
                    //替换中文的＜为英文的<
                    strPart1 = strPart1.Replace('＜', '<');
                    //把第一部分分成两部分
                    string[] arrPart1 = strPart1.Split('<');
                    //检查是否正确
                    if (arrPart1.Length == 2)
                    {
                        //判断中间有没有+或-号
                        if (arrPart1[0].Contains('+') || arrPart1[0].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Bounds containing '+' or '-' are rejected above, so negative or signed
                        // start weights are not accepted.
                        strstartWeight = arrPart1[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //判断第二部分是否包含≤
                if (strPart2.Contains('≤'))
                {
                    //把第二部分分成两部分
                    string[] arrPart2 = strPart2.Split('≤');
                    //检查是否正确
                    if (arrPart2.Length == 2)
                    {
                        //判断中间有没有+或-号
                        if (arrPart2[1].Contains('+') || arrPart2[1].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // The upper bound must use '≤', so an ASCII "<=" fails. "≤50" splits into
                        // "" and "50" and yields "50".
                        strendWeight = arrPart2[1];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }


            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // TryParse writes the parsed bounds straight into the startWeight and endWeight fields
            // that SaveFormulas later copies.
            if (!decimal.TryParse(strstartWeight, out this.startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(strendWeight, out this.endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Equal bounds are rejected, so every range has a positive width.
            if (this.startWeight >= this.endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode, ranges must chain without gaps. Example: if the highest end weight is
            // 50, only a range starting at exactly 50 is accepted.
            if (this.startWeight != this.GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    decimal decbegin = 0;
                    decimal decend = 0;
                    // Rows whose weights do not both parse, such as a new row before saving, take
                    // no part in the overlap test.
                    if (decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out decbegin) && decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out decend))
                    {
                        // Ranges are treated as (begin, end] and collide when each starts before
                        // the other ends. Example: 50–80 against 20–50 gives 50 < 50, which is
                        // false, so ranges that only touch are allowed; 40–80 against 20–50
                        // collides.
                        if (startWeight < decend && endWeight > decbegin)
                        {
                            // In add mode any overlap fails. In edit mode (flagFormulas 2) an
                            // overlap is ignored when the row has the same FM_ID as the focused
                            // row, so a row being edited does not collide with its own saved
                            // range.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + decbegin.ToString() + ",结束重量为" + decend.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            if (flagFormulas == 2)
                            {
                                DataRow frow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (frow["FM_ID"].ToString() != row["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + decbegin.ToString() + ",结束重量为" + decend.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            #region 计算公式 验证
            // The formula text must be non-empty after trimming.
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            string strFormulas = txt_FM_TEXT.Text.Trim();
            // Every character of the formula must be in this list. Spaces are not in it, so a
            // formula containing any space is rejected here.
            char[] separator = { '*', '/', '+', '-', '(', ')', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'w', '.', ',', 'r', 'e', 'x', 'i' };
            foreach (char b in strFormulas)
            {
                if (!separator.Contains(b))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // A fixed number is put in place of w so the formula can be matched as pure arithmetic
            // and evaluated.
            strFormulas = strFormulas.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers joined by operators. The balancing group o counts
                // open and closed parentheses and fails when any are left open, and the text must
                // end in a digit or ')'. Example: "(1.4+2)*3" passes, while "(1.4+2" and "1.4+"
                // fail.
                Regex re = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace);
                if (!re.IsMatch(strFormulas))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                System.Data.DataTable dt = new DataTable();
                // DataTable.Compute evaluates the expression only as a test; its result is
                // discarded, and an evaluation error is caught below and reported as an invalid
                // formula.
                string strNewFormulas = dt.Compute(strFormulas, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion

            return isCanSubmit;
        }
    }
}
