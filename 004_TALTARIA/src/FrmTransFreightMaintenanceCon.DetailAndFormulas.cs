/*
 * Handles the detail panel and weight-range pricing formulas of the freight quote maintenance
 * form, together with the area and destination-site lookups that feed it. ShowDetail copies the
 * focused quote row from the active tab into the detail controls and loads its formulas. The
 * formula buttons then run in a set order: ValidData parses a range such as "0<w≤5" into the
 * startWeight and endWeight fields and checks the formula, SaveFormulas writes those weights into
 * the focused formula row, and the save button sends dt_Formulas' changes to the server. The
 * flagFormulas field (1 while adding, 2 for the edit case that ValidData checks) and the flag
 * field for unsaved quote edits are shared with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmTransFreightMaintenanceCon : BaseFrm
    {
        /// <summary>
        /// 维护始发区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // Captures the current send-area value before the dialog opens, so it can be handed to
            // the dialog and re-applied after the area list is reloaded.
            object objText = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendOfferAreaMaintainContract frm = new FrmSendOfferAreaMaintainContract(FeeType, objText.ToString());
            frm.Owner = this;
            // Modal, so GetSendArea only runs after the maintenance dialog closes and its edits
            // can be picked up by the reload.
            frm.ShowDialog();
            // Reloading the area source can reset the editor, so the captured value is written
            // back afterwards to keep the user's selection.
            GetSendArea();
            if (objText != null)
            {
                txt_SendArea.EditValue = objText;
            }
        }

        /// <summary>
        /// 维护目的区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            // Same pattern as the send-area button: keep the current destination-area value, open
            // the dialog modally, reload, then restore the value.
            object objText = txt_QDR_RELATIONNAME.EditValue == null ? string.Empty : txt_QDR_RELATIONNAME.EditValue;
            FrmDispAreaMaintain frm = new FrmDispAreaMaintain(FeeType, objText.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            GetDisArea();
            if (objText != null)
            {
                txt_QDR_RELATIONNAME.EditValue = objText;
            }
        }

        /// <summary>
        /// 过滤目的网点
        /// </summary>
        /// <param name="strDate"></param>
        private DataTable TurnDataTable(string strDate)
        {
            // Each call fetches a fresh destination list from the server through GetDesSite; the
            // result has that list's columns but only the rows named in strDate.
            DataTable dt = GetDesSite();
            DataTable dtNew = dt.Clone();
            string strDateTemp = strDate.Trim();
            string[] arrStr;
            // Strips surrounding spaces and then any leading or trailing ';' so the split yields
            // no empty first or last segment, e.g. " A;B;A; " becomes "A;B;A".
            strDateTemp = strDateTemp.Trim(';');
            if (!String.IsNullOrWhiteSpace(strDateTemp) && Utility.GetRowCount(dt) > 0)
            {
                // Distinct drops repeated names, so "A;B;A" gives ["A","B"] and each destination
                // is imported at most once, in input order.
                arrStr = strDateTemp.Split(';').Distinct().ToArray();
                string strTemp;
                DataRow[] dataRows;
                for (int i = 0; i < arrStr.Length; i++)
                {
                    strTemp = arrStr[i];
                    // Single quotes are doubled because DataTable.Select parses the filter as an
                    // expression, so a name like O'Hara must become O''Hara to match.
                    dataRows = dt.Select(" DESTINATION_NAME='" + strTemp.Replace("'", "''") + "'");
                    if (dataRows != null && dataRows.Length > 0)
                    {
                        // Only the first matching row is taken, and names with no match are
                        // silently skipped rather than reported.
                        dtNew.ImportRow(dataRows[0]);
                    }
                }
            }
            return dtNew;
        }

        /// <summary>
        /// Builds the ';'-separated text form of a destination table, the reverse direction of
        /// TurnDataTable; rows "A","B" give "A;B".
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string str = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow drNew in dt.Rows)
                {
                    // The separator is added only once str holds non-blank text, so leading blank
                    // names add no ';': rows "", "B" give "B".
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        str += ";";
                    }
                    str += drNew["DESTINATION_NAME"].ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// 获取网点数据
        /// </summary>
        public DataTable GetDesSite()
        {
            // Starts as an empty table with no columns, which is what callers receive when the
            // request fails or returns no rows.
            DataTable dt = new DataTable();
            try
            {
                Dictionary<string, string> TabEntity = new Dictionary<string, string>();
                // Limits the query to the current user's superior finance center; UPDATESTATUS "1"
                // is sent with every query in this file.
                TabEntity.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                TabEntity.Add("UPDATESTATUS", "1");
                string jsonDt = JsonConvertHelper.DicToTableJson(TabEntity, "TAB_DESTINATION_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryTAB_DESTINATION, jsonDt);
                if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                {
                    // Returns a copy of the first result table so the caller's table is detached
                    // from the response DataSet.
                    dt = dsResult.Tables[0].Copy();
                }
            }
            catch (Exception)
            {
                // Errors are swallowed after the message, and the method still returns the empty
                // table.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return dt;
        }

        /// <summary>
        /// 根据目的区域查询目的网点
        /// </summary>
        private void txt_QDR_RELATIONNAME_EditValueChanged(object sender, EventArgs e)
        {
            // Blank and "0" values leave me_SiteText unchanged instead of clearing it.
            if (!String.IsNullOrWhiteSpace(txt_QDR_RELATIONNAME.EditValue.ToString()) && txt_QDR_RELATIONNAME.EditValue.ToString() != "0")
            {
                me_SiteText.Text = GetDispSite(txt_QDR_RELATIONNAME.EditValue.ToString());
            }
        }

        /// <summary>
        /// Resolves a destination-area id to its site list, first from the cached dt_Disp table and
        /// otherwise from the server.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string str = strID;
            if (!String.IsNullOrWhiteSpace(str))
            {
                // Quote-doubling keeps the id safe inside the Select filter expression.
                DataRow[] dr = dt_Disp.Select("QDR_ID='" + str.Replace("'", "''") + "'");
                // A cached non-blank DISPSITENAME is returned as is, with no server call; a
                // missing or blank entry falls through to the query.
                if (dr.Length > 0 && !string.IsNullOrWhiteSpace(dr[0]["DISPSITENAME"].ToString())) return dr[0]["DISPSITENAME"].ToString();
                    try
                    {
                        Dictionary<string, string> TabEntity = new Dictionary<string, string>();
                        TabEntity.Add("QDA_QDRID", str);
                        TabEntity.Add("UPDATESTATUS", "1");
                        string jsonDt = JsonConvertHelper.DicToTableJson(TabEntity, "T_FINANCE_DISAREA_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_DISAREA, jsonDt);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                        {
                            string strSite = string.Empty;
                            DataTable dt = dsResult.Tables[0];
                            foreach (DataRow drNew in dt.Rows)
                            {
                                // Every site gets a leading ';' and one more is appended after the
                                // loop, so sites X and Y give ";X;Y;" in this path, unlike the
                                // cached form.
                                strSite = strSite + ";" + drNew["QDA_SITE"].ToString();
                            }
                            return strSite + ";";
                        }
                        else
                        {
                            // An unsuccessful or empty response yields an empty string, the same
                            // as a blank id.
                            return string.Empty;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return string.Empty;
                    }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 详细选中显示
        /// </summary>
        public void ShowDetail()
        {
            try
            {
                DataRow dr = null;
                // The tab page's Name decides which grid and which result table supply the row;
                // any other tab leaves dr null.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                    if (dr != null)
                    {                      
                        rowId = dr["QE_ID"].ToString();
                        // Fills group_Detail's controls from the row using dt_usingResult's
                        // columns; the other tab does the same with dt_overResult.
                        Utility.BindControl(dt_usingResult, dr, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(dr["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = dr["QSA_QSRID"];
                        txt_QDR_RELATIONNAME.EditValue = dr["QDA_QDRID"];
                        // Recomputed from the row's destination-area id so the site text matches
                        // the area just bound.
                        me_SiteText.Text = GetDispSite(txt_QDR_RELATIONNAME.EditValue.ToString());
                    }
                    else
                    {
                        Clear();
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                    if (dr != null)
                    {
                        rowId = dr["QE_ID"].ToString();
                        Utility.BindControl(dt_overResult, dr, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(dr["QE_USERSITENAME"].ToString());
                        // Unlike the first tab, the send-area id is assigned as a string here
                        // rather than as the raw cell value.
                        txt_SendArea.EditValue = dr["QSA_QSRID"].ToString();
                        txt_QDR_RELATIONNAME.EditValue = dr["QDA_QDRID"];
                        me_SiteText.Text = GetDispSite(txt_QDR_RELATIONNAME.EditValue.ToString());
                    }
                    else
                    {
                        Clear();
                    }
                }
                // The formula editors are read-only on every selection change; only
                // AddFormulasNewRow unlocks them.
                IsReadOnlyFormulas(true);
                if (dr != null)
                {
                    // Rows loaded or already saved get their formulas, and so do newly added rows
                    // whose qe_Copy_Index is "1"; other new rows skip the load because they have
                    // no saved formulas.
                    if (dr.RowState != DataRowState.Added)
                    {
                        BindFormulas();
                    }
                    else if (dr.RowState == DataRowState.Added && dr["qe_Copy_Index"].ToString() == "1")
                    {
                        BindFormulas();
                    }
                }
                else
                {
                    // No focused quote row means no formulas to show, so the editors are cleared
                    // and the grid unbound.
                    ClearFormulas();
                    gc_Formulas.DataSource = null;
                }
                // flag is 0 only when there are no pending quote edits, and only then is
                // IsReadOnly applied.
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
        /// 计算公式新增图片按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added from the first tab; on the second tab (index 1) the
            // button does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // BeforeLeaveRow is detached so focus changes during the add don't trigger its
            // handler; every return path below re-attaches it.
            gv_Formulas.BeforeLeaveRow -= gv_Formulas_BeforeLeaveRow;
            // Commits in-progress cell edits in both quote grids so the GetChanges checks below
            // see them.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();          
            if (!(Utility.GetRowCount(dt_usingResult) > 0))
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                return;
            }
            // Formulas point at saved quotes through FM_QEID, so any unsaved quote addition,
            // change, deletion (dt_Del) or a non-zero flag blocks adding.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0 || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                return;
            }
 
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    // A still-unsaved new formula must pass ValidData before another row is added;
                    // ValidData sets startWeight and endWeight, which SaveFormulas then writes
                    // into that row.
                    if (dr.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                            return;
                        }
                        else
                        {
                            SaveFormulas();
                        }
                    }
                }
            }
            AddFormulasNewRow();
            gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
        }

        /// <summary>
        /// 计算公式新增行
        /// </summary>
        private void AddFormulasNewRow()
        {
            // Row-click and cell-change handlers are detached while the row is built and focused,
            // then re-attached at the end.
            gv_Formulas.RowClick -= gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged -= gv_Formulas_CellValueChanged;
            DataRow currentRow = null;
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                // The new formula is linked to the quote focused in the active tab; FM_QEID and
                // FM_QENAME come from this row.
                currentRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            }
            else if (TabName.Equals("已过时报价"))
            {
                currentRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
            }
            ClearFormulas();
            IsReadOnlyFormulas(false);
            // Marks add mode, which turns on ValidData's contiguity check and its overlap check
            // against every other row.
            flagFormulas = 1;
            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
            {
                number = "0";  
            }
            else
            {
                // Takes the largest FM_NAME in the table as the base for the next name; an empty
                // or DBNull result falls through to "1".
                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
            }
                     
            if (!string.IsNullOrEmpty(number))
            {
                // Next name is the maximum plus one, e.g. a largest FM_NAME of 3 gives "4".
                txt_FM_NAME.Text = (int.Parse(number) + 1).ToString();          
            }
            else
            {
                txt_FM_NAME.Text = "1";  
            }
            // Pre-fills the lower bound with the highest existing end weight, e.g. "5<w≤" when the
            // last range ends at 5, so new ranges continue where the last one stopped.
            txt_FM_EXPRESSION.Text = GetMaxEndWeight().ToString() + "<w≤";
            txt_FM_EXPRESSION.Focus();
            // Puts the caret after the prefilled text so the user types only the upper bound.
            txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);

            for (int i = 0; i < gv_Formulas.SortedColumns.Count; i++)
            {
                // Sorting is cleared and then disabled so the appended row stays last and MoveLast
                // focuses it.
                gv_Formulas.SortedColumns[i].SortOrder = ColumnSortOrder.None;
            }
            gv_Formulas.OptionsCustomization.AllowSort = false;
            DataRow drNew = dt_Formulas.NewRow();
            drNew[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text.Trim();
            drNew["FM_FLAG"] = "1";
            // FM_QEID ties the formula to the quote; FM_TYPE carries the form's FeeType.
            drNew["FM_QEID"] = currentRow["QE_ID"].ToString();
            drNew["FM_QENAME"] = currentRow["QE_NAME"].ToString();
            drNew["FM_TYPE"] = FeeType;
            drNew[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text;
            // The begin and end weight columns stay empty here; SaveFormulas fills them only after
            // ValidData succeeds.
            drNew[txt_FM_EXPRESSION.Tag.ToString()] = txt_FM_EXPRESSION.Text;
            dt_Formulas.Rows.Add(drNew);
            gv_Formulas.MoveLast();
            gv_Formulas.SelectRow(gv_Formulas.FocusedRowHandle);
            gv_Formulas.RowClick += gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged += gv_Formulas_CellValueChanged;
        }

        /// <summary>
        /// 保存开始重量和结束重量
        /// </summary>
        private void SaveFormulas()
        {
                    
            // Writes the weights parsed by the last successful ValidData call into the focused
            // formula row; calling it earlier would store stale values.
            DataRow drNew = gv_Formulas.GetFocusedDataRow();
            if (drNew != null)
            {
                drNew["FM_BEGINWEIGHT"] = startWeight.ToString();
                drNew["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// 获取计价条件最大的最大结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table or one with no parsable FM_ENDWEIGHT gives 0 and the
            // first range starts at 0.
            decimal weight = 0.0M;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    decimal ew = 0.0M;
                    // Rows with an empty or non-numeric end weight, such as a new row not yet
                    // saved, are skipped.
                    if (decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out ew))
                    {
                        if (ew > weight)
                        {
                            weight = ew;
                        }
                    }
                }
            }
            return weight;
        }

        /// <summary>
        /// 校验计算公式数据格式
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool b = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must look like "begin<w≤end"; e.g. "0<w≤5" splits on 'w' into "0<" and
            // "≤5".
            string strExpression = txt_FM_EXPRESSION.Text.Trim();
            string[] arr = strExpression.Split('w');
            string strBeginWeight = string.Empty;
            string strEndWeight = string.Empty;
            if (arr.Length == 2)
            {
                string temp1 = arr[0];
                string temp2 = arr[1];
                // Both the ASCII '<' and the full-width '＜' are accepted before w and normalised
                // to '<' before splitting.
                if (temp1.Contains("<") || temp1.Contains("＜"))
                {
                    string[] arrTemp = temp1.Replace("＜", "<").Split('<');
                    if (arrTemp.Length == 2)
                    {
                        // A sign in the lower bound is rejected as a format error, so "-1<w≤5"
                        // fails here instead of at parsing.
                        if (arrTemp[0].Contains("+") || arrTemp[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strBeginWeight = arrTemp[0];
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
                if (temp2.Contains("≤"))
                {
                    // Only '≤' is accepted after w; "≤5" splits into "" and "5", and the second
                    // part becomes the end weight.
                    string[] arrTemp = temp2.Split('≤');
                    if (arrTemp.Length == 2)
                    {
                        if (arrTemp[1].Contains("+") || arrTemp[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strEndWeight = arrTemp[1];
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
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // TryParse writes the startWeight and endWeight fields directly, and SaveFormulas
            // reads those fields later.
            if (!decimal.TryParse(strBeginWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                if (!decimal.TryParse(strEndWeight, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else
                {
                    // Equal bounds are rejected as well, so "5<w≤5" fails.
                    if (startWeight >= endWeight)
                    {
                        XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    else
                    {
                        // While adding, the new range must begin exactly at the current maximum
                        // end weight, so ranges form a gap-free chain: after 0–5 only a start of 5
                        // passes.
                        if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                        {
                            XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                }
            }

            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    decimal bw = 0.0M;
                    decimal ew = 0.0M;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out bw) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out ew))
                    {
                        // Ranges are treated as half-open (begin, end]: new 5–10 against existing
                        // 0–5 gives 5<5 false, so touching ranges don't conflict.
                        if (startWeight < ew && endWeight > bw)
                        {
                            // In add mode any overlap is an error; the new row has no stored
                            // weights yet, so it never matches itself.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + bw.ToString() + ",结束重量为" + ew.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            if (flagFormulas == 2)
                            {
                                DataRow currentRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                // In edit mode an overlap with the focused row itself is allowed,
                                // because that row is the one being replaced.
                                if (currentRow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + bw.ToString() + ",结束重量为" + ew.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                            
                        }
                    }        
                }
            }
            //计算公式
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            string strText = txt_FM_TEXT.Text.Trim();
            foreach (var c in strText)
            {
                // Only digits, the four operators, parentheses, '.', ',', 'w' and the letters r,
                // e, x, i may appear in the formula.
                if (!(c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' || c == '3' || c == '4'
                    || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c == 'w' || c == '.' || c == ',' || c == 'r' || c == 'e' || c == 'x' || c == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            //将计算公式中的重量w替换为数字1.4
            strText = strText.Replace("w", "1.4");
            try
            {
                // The pattern requires the operand and operator layout, and its balancing group
                // (o) fails on any unclosed parenthesis; the lookbehind requires the text to end
                // in a digit or ')'.
                Regex reg = new Regex(@"^\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)\s*([-+*/]+?|[<>!=]+)\s*)*)+([0-9](\,?\.?[0-9])*\,?\.?)(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*([0-9](\,?\.?[0-9])*\,?\.?))*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace);
                if (!reg.IsMatch(strText))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Evaluates the test expression with DataTable.Compute only to prove it runs; the
                // result is discarded and any exception is reported as a formula error.
                string result = new DataTable().Compute(strText, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            return b;
        }

        /// <summary>
        /// 报价公式保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Same first-tab-only rule as adding: on the second tab the save does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();         
            // Nothing to save when there are no formula rows; this returns without a message.
            if (!(Utility.GetRowCount(dt_Formulas) > 0))
            {
                return;
            }
            if (!(Utility.GetRowCount(dt_usingResult) > 0))
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Saving formulas is blocked while the quote side has unsaved work, matching the check
            // in the add button.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0 || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            // Commits the grid's in-progress edit before GetChanges, or a just-typed cell would be
            // missed.
            gv_Formulas.UpdateCurrentRow();
            if (!(Utility.GetRowCount(dt_Formulas.GetChanges()) > 0))
            {
                return;
            }
            // Validates only the editor text of the focused row; on success startWeight and
            // endWeight hold that row's range.
            if (!ValidData())
            {
                return;
            }
            try
            {
                // Must come after ValidData and before GetChanges so the new weights are part of
                // the change set sent to the server.
                SaveFormulas();//保存开始+结束重量
                gv_Formulas.UpdateCurrentRow();
                DataTable dt_Add = dt_Formulas.Clone();//新增
                DataTable dt_Upd = dt_Formulas.Clone();//修改
                // Added and modified rows go to separate tables that share dt_Formulas' schema;
                // unchanged rows are not sent.
                DataTable dt_AddUpd = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt_AddUpd) > 0)
                {
                    foreach (DataRow item in dt_AddUpd.Rows)
                    {
                        if (item.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Modified)
                        {
                            dt_Upd.ImportRow(item);
                        }
                    }
                }
                // This local table shadows the quote deletion field dt_Del and stays empty, so
                // deletions go as an empty table with the formula schema.
                DataTable dt_Del = dt_Formulas.Clone();//删除          
                // The three table names label the added, updated and deleted sets inside the
                // DataSet sent to saveFormulas.
                dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Upd.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dt_Add);
                dataSet.Tables.Add(dt_Upd);
                dataSet.Tables.Add(dt_Del);             
                string jsonDataDetail = JsonConvertHelper.MassDataSetConvertJson(dataSet);
                DataSet dTemp = HttpHelper.TransData(ServerName.CONTRACT, MethodName.saveFormulas, jsonDataDetail);
                if (Utility.IsTranOK(dTemp))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On failure the edit state and pending changes are kept, so the user can
                    // correct and save again.
                    return;
                }
                // After a successful save the add mode is reset and the formulas are reloaded
                // through BindFormulas, and the editors are cleared and locked.
                flagFormulas = 0;
                BindFormulas();
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
