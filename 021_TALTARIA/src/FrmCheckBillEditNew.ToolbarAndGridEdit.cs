/*
 * Handles the bill-edit form's toolbar commands and in-grid editing of the account rows that grid
 * gv4 shows from dtInfo. Modify switches the grid to edit mode, cell edits and bulk edits change
 * dtInfo, and Save sends only the changed columns of modified rows, with the bill code, scan site
 * and who changed it, to the server. The site and destination pickers and the Validating handlers
 * check what is typed against the allSite and des tables and fill in the related finance-center
 * columns. Other buttons flip the BL_CALC2 flag on selected rows or ask the server to recalculate
 * fees. The BL_CHECKALL flag locks a row against further edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    public partial class FrmCheckBillEditNew : BaseFrm
    {
        #region 工具菜单

        #region  保存

        public override void Save()
        {
            // Moving focus to another control before UpdateCurrentRow lets an open grid cell
            // editor post its value, so the last edit reaches dtInfo before the changes are
            // collected.
            this.cur_PRECENTER.Focus();
            this.gv4.UpdateCurrentRow();
            try
            {
                // Only rows in the Modified state are saved here; added or deleted rows in dtInfo
                // are not part of this payload.
                DataTable dtShow = dtInfo.GetChanges(DataRowState.Modified);

                if (Utility.GetRowCount(dtShow) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is cleared on every path that ends without a successful save; only
                    // the success branch leaves it as it was.
                    Istool = false;
                    return;
                }
                List<Dictionary<string, string>> DicNew = new List<Dictionary<string, string>>();
                foreach (DataRow r in dtShow.Rows)
                {
                    Dictionary<string, string> Dic = new Dictionary<string, string>();
                    foreach(DataColumn c in dtShow.Columns)
                    {
                        // BILL_CODE and SCAN_SITE are always copied so the server can find the
                        // row, whether or not they changed.
                        if(c.ColumnName.Equals("BILL_CODE")||c.ColumnName.Equals("SCAN_SITE"))
                        {
                            Dic.Add(c.ColumnName, r[c.ColumnName].ToString());
                        }
                        // A column is sent only when its current value differs from the value
                        // loaded, so the payload holds the changed fields and nothing else.
                        if (!r[c.ColumnName, DataRowVersion.Current].Equals(r[c.ColumnName, DataRowVersion.Original]))
                        {
                            Dic.Add(c.ColumnName, r[c.ColumnName].ToString());
                        }
                    }
                    Dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    Dic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    Dic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    // Six keys are always present: BILL_CODE, SCAN_SITE and the four audit fields.
                    // More than six means at least one real column changed. For example, a row
                    // where only REMARK was edited has 7 keys and is sent; a row edited and then
                    // typed back to its old values has 6 and is dropped.
                    if (Dic.Count > 6) DicNew.Add(Dic);
                }

                // Rows can be in the Modified state and still have no changed values, so this
                // second check can find nothing to send even after the first one passed.
                if (DicNew.Count > 0)
                {
                    ShowWait();
                    // The list is turned into a JSON table named TAB_ACCOUNT_LIST_UPT and posted
                    // to the saveTAB_TABLES server method in one call.
                    string pare = JsonConvertHelper.DicToTableJson(DicNew, "TAB_ACCOUNT_LIST_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVER, "saveTAB_TABLES", pare);
                    // The wait dialog is closed before the result is checked, so the message box
                    // that follows is not hidden behind it.
                    CloseWait();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The data source is told the save worked only after the server reports
                        // success; after a failure the changes stay pending so the user can retry.
                        this.curDataSource1.SucceedData();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败:" + Utility.GetErrorMsg(ds), ShowMessage.SystemTips, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Istool = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("账单编辑保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Istool = false;
            }
        }

        #endregion

        #region  撤销

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Undoes the pending edits through the data source and puts the editor show mode back
            // to Default, reversing the MouseDown mode that Modify set.
            this.curDataSource1.CancelData();
            gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }
        #endregion

        #region  退出
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // The current row is committed first so that an edit still in a cell counts as an
            // unsaved change.
            gv4.UpdateCurrentRow();

            // GetChanges with no filter counts rows in any changed state, which is wider than the
            // Modified-only set that Save sends.
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        #endregion
       
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Edit mode needs at least one selected row; MouseDown opens a cell editor on the
            // first click while editing.
            if (gv4.SelectedRowsCount > 0)
            {
                this.curDataSource1.ModifyData();
                gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                Istool = false;
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 明细导出

        public override void Export()
        {
            // The form's Name is passed to the export.
            this.curDataSource1.ExportData(this.Name);
        }
        #endregion

        #endregion

        #region 校验

        private bool validateCheck()
        {
            return false;
        }

        //目的地校验
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker lists the des table; choosing a row writes its destination name and then
            // looks up the site of the same name in allSite to fill the next station and its
            // finance center.
            if (Utility.GetRowCount(des) > 0)
            {
                var dicTxt = new Dictionary<string, string>();
                dicTxt.Add("网点编号", "SITE_CODE");
                dicTxt.Add("网点名称", "SITE_NAME");
                dicTxt.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(des, dicTxt);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(DESTINATION, f.Result["DESTINATION_NAME"].ToString());
                        // Single quotes are doubled so a name that contains one still forms a
                        // valid DataTable.Select filter. If no site matches, the next-station
                        // cells keep their old values.
                        DataRow[] r1 = allSite.Select("SITE_NAME='" + f.Result["SITE_NAME"].ToString().Replace("'", "''") + "'");
                        if (r1.Length > 0)
                        {
                            gv4.SetFocusedRowCellValue(NEXT_STATION, r1[0]["SITE_NAME"].ToString());
                            gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, r1[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }
                // The picker is closed and disposed on every exit path once it has been shown,
                // including Cancel.
                f.Close(); f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //寄件网点选择
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the site picker over allSite and writes the chosen site name and its
            // SUPERIOR_FINANCE_CENTER into the send-site columns of the focused row.
            if (Utility.GetRowCount(allSite) > 0)
            {
                var dicTxt = new Dictionary<string, string>();
                dicTxt.Add("客户编号", "SITE_CODE");
                dicTxt.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dicTxt);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(SEND_SITE, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close(); f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //派件网点选择
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker as for the send site, but the result goes to the dispatch-site columns.
            if (Utility.GetRowCount(allSite) > 0)
            {
                var dicTxt = new Dictionary<string, string>();
                dicTxt.Add("客户编号", "SITE_CODE");
                dicTxt.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dicTxt);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(DISPATCH_SITE, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close(); f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //下一站选择
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker, filling NEXT_STATION and NEXT_FINANCE_CENTER; the destination picker
            // also writes these two columns.
            if (Utility.GetRowCount(allSite) > 0)
            {
                var dicTxt = new Dictionary<string, string>();
                dicTxt.Add("客户编号", "SITE_CODE");
                dicTxt.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dicTxt);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(NEXT_STATION, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close(); f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //上一站选择
        private void btn_PreStation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker, filling PRE_STATION and PRE_FINANCE_CENTER.
            if (Utility.GetRowCount(allSite) > 0)
            {
                var dicTxt = new Dictionary<string, string>();
                dicTxt.Add("客户编号", "SITE_CODE");
                dicTxt.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dicTxt);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(PRE_STATION, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close(); f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region  工具栏按钮事件
        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }
        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets every CheckEdit placed directly on the tab page to flg. Check boxes inside panels
        /// or group boxes on the page are not reached, because only page.Controls is scanned.
        /// </summary>
        private void PageClearCheck(XtraTabPage page, bool flg)
        {
            CheckEdit chkedit; ;
            foreach (Control control in page.Controls)
            {
                if (control is CheckEdit)
                {
                    chkedit = control as CheckEdit;
                    chkedit.Checked = flg;
                }
            }
        }

        //上一站校验
        private void btn_PreStation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // txtLeave matches the typed text to a site by code or by name and blanks the editor
            // when nothing matches; only a match updates the previous finance center.
            DataRow drTarget = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drTarget != null)
            {  
                gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, drTarget["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

      
        //目的地校验
        private void rep_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            // Unlike txtLeave, this matches only on DESTINATION_NAME, and a match changes no other
            // column.
            DataRow drTarget = null;
            DevExpress.XtraEditors.TextEdit textEdit = sender as DevExpress.XtraEditors.TextEdit;
            string curText = textEdit.Text;
            DataRow drFocusRow = gv4.GetDataRow(gv4.FocusedRowHandle);
            // With no focused data row or an empty des table, drTarget stays null and the typed
            // text is cleared. e.Cancel is never set, so focus can always leave the editor.
            if (drFocusRow != null)
            {
                if (Utility.GetRowCount(des)>0)
                {
                    DataRow[] drArr = des.Select("DESTINATION_NAME ='" + curText.Replace("'", "''") + "'");
                    if (drArr.Length > 0)
                    {
                        drTarget = drArr[0];
                    }
                }
            }
            if (drTarget == null)
            {
                textEdit.Text = "";
            }
        }
        //寄件网点校验
        private void rep_SEND_SITE_Validating(object sender, CancelEventArgs e)
        {
            // The finance center comes from the matched site row. The editor keeps whatever was
            // typed, so typing a site code leaves the code in the cell, not the name.
            DataRow drTarget = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drTarget != null)
            {
                gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, drTarget["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        //派件网点校验
        private void rep_DISPATCH_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow drTarget = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drTarget != null)
            {
                gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, drTarget["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        //下一站校验
        private void rep_NEXT_STATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow drTarget = txtLeave(sender,"SITE_CODE","SITE_NAME", allSite);
            if (drTarget!=null)
            {
                gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, drTarget["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }
        //离焦校验
        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow drTarget = null;
            DevExpress.XtraEditors.TextEdit textEdit = sender as DevExpress.XtraEditors.TextEdit;
            string curText = textEdit.Text;
            DataRow drFocusRow = gv4.GetDataRow(gv4.FocusedRowHandle);
            if (drFocusRow != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    // Quotes are doubled once and the escaped text is used in both filters.
                    string filterText = curText.Replace("'", "''");
                    DataRow[] drArr = dt.Select(code + " ='" + filterText + "'");
                    if (drArr.Length > 0)
                    {
                        drTarget = drArr[0];
                    }
                    else
                    {
                        DataRow[] drArr1 = dt.Select(name + " ='" + filterText + "'");
                        if (drArr1.Length > 0)
                        {
                            drTarget = drArr1[0];
                        }
                    }
                }
            }
            if (drTarget == null)
            {
                textEdit.Text = "";
            }
            return drTarget;
        }

        //反审核
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            // Sets BL_CALC2 to 1 on every selected row. This only changes grid values; they reach
            // the server when Save runs.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] arrRows = gv4.GetSelectedRows();
                foreach (int rowHandle in arrRows)
                {
                    gv4.SetRowCellValue(rowHandle, BL_CALC2, 1);
                }
            }
        }
        //审核
        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            // Sets BL_CALC2 to 0 on every selected row. Like the handler above, this is sent only
            // when Save runs.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] arrRows = gv4.GetSelectedRows();
                foreach (int rowHandle in arrRows)
                {
                    gv4.SetRowCellValue(rowHandle, BL_CALC2, 0);
                }
            }
        }
        #endregion

        private void gv1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes to these check, sign and remark columns do not affect fees, so they skip the
            // fee recalculation.
            List<string> lstColName = new List<string>() 
            {
                "BL_CHECKALL",
                "CHECKALL_MAN",
                "CHECKALL_DATE",
                "BL_SIGNCOME",
                "REMARK"
            };
            if (!lstColName.Contains(e.Column.FieldName))
            {
                // Any other column change passes the edited row of gv4 to GetFee.
                DataRow r = gv4.GetDataRow(e.RowHandle);
                GetFee(r);
            }
        }

        private void gv1_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // ValidateRow returns true, so moving to another row is allowed.
            e.Allow = ValidateRow();
        }

        private bool ValidateRow()
        {
            DataRow r = gv4.GetFocusedDataRow();
            return true;
        }
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ShowWait();
                DataTable dtStatus = new DataTable();
                dtStatus.Columns.Add("BILL_CODE");
                dtStatus.Columns.Add("SCAN_SITE");
                dtStatus.TableName = "TAB_ACCOUNT_LIST_UPT";
                // Builds a table with one BILL_CODE/SCAN_SITE row for each selected grid row that
                // matches exactly one row of dtInfo with BL_CALC '0' and is not fully checked
                // (BL_CHECKALL '1').
                int[] arrRows = gv4.GetSelectedRows();
                foreach (int rowHandle in arrRows)
                {
                    string billCode = gv4.GetRowCellValue(rowHandle, BILL_CODE.Name).ToString();
                    string scanSite = gv4.GetRowCellValue(rowHandle, SCAN_SITE.Name).ToString();
                    // Quotes in both key values are doubled so the combined filter stays valid.
                    DataRow[] drArr = dtInfo.Select("BILL_CODE = '" + billCode.Replace("'", "''") + "' AND SCAN_SITE='" + scanSite.Replace("'", "''") + "' AND BL_CALC='0'");
                    if (drArr.Length == 1)
                    {
                        if (drArr[0]["BL_CHECKALL"].ToString().Equals("1")) continue; 
                        DataRow drNew = dtStatus.NewRow();
                        drNew["BILL_CODE"] = drArr[0]["BILL_CODE"].ToString();
                        drNew["SCAN_SITE"] = drArr[0]["SCAN_SITE"].ToString();
                        dtStatus.Rows.Add(drNew);
                    }
                }
                //调用后台方法计算
                DataSet ds1 = new DataSet();
                // If every selected row was filtered out, nothing is sent and the wait dialog is
                // closed before the early return.
                if (Utility.GetRowCount(dtStatus) > 0)
                {
                    ds1.Tables.Add(dtStatus);
                }else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CloseWait();
                    return;
                }
                string jsonStr = JsonConvertHelper.MassDataSetConvertJson(ds1);
                // The request goes to the server method named by saveTAB_ACCOUNT_LISTByBL_CALC;
                // the grid is not refreshed here, so the user is asked to query again.
                DataSet ds = HttpHelper.TransData(ServerName.SERVER, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, jsonStr);
                if (Utility.IsTranOK(ds))
                {
                    CloseWait();
                    // The suggested wait is based on the number of selected rows, not the number
                    // actually sent.
                    int single = gv4.SelectedRowsCount;
                    if (single > 200)
                    {
                        // The minutes are the selected count divided by 1000, rounded up. For
                        // example, 250 rows give 0 + 1 = 1 minute and 1500 rows give 1 + 1 = 2
                        // minutes. Counts of 200 or less get the plain message.
                        int timep = (single / 1000);
                        if ((single % 1000) != 0) timep++;
                        XtraMessageBox.Show("重算完成！请于" + timep + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        #region 学生
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            // Bulk edit writes txtValue into one column of every selected row; both the column
            // choice and the value must be non-blank.
            if(!string.IsNullOrWhiteSpace(ddlFilter.Text)&&!string.IsNullOrWhiteSpace(txtValue.Text))
            {
                string curRows = string.Empty;
                // The case labels must match the ddlFilter item texts exactly, since the text
                // picks the target field name.
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        curRows = "DESTINATION";
                        break;
                    case "上一站":
                        curRows = "PRE_STATION";
                        break;
                    case "下一站":
                        curRows = "NEXT_STATION";
                        break;
                    case "重量":
                        curRows = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        curRows = "CLASS";
                        break;
                    case "派送方式":
                        curRows = "DISPATCH_MODE";
                        break;
                    case "备注":
                        curRows = "REMARK";
                        break;
                    case "寄件平级分拨中心":
                        curRows = "SCAN_SITE3";
                        break;
                    case "目的平级分拨中心":
                        curRows = "DESTINATION_CENTER";
                        break;
                }
                if (Utility.GetRowCount(dtInfo) > 0)
                {
                    ShowWait();
                    int[] arrRows = gv4.GetSelectedRows();
                    foreach (int rowHandle in arrRows)
                    {
                        // Rows with BL_CHECKTWO '1' are skipped and keep their value.
                        if (gv4.GetRowCellValue(rowHandle, "BL_CHECKTWO").ToString().Equals("1"))
                        {
                            continue;
                        }
                        else
                            gv4.SetRowCellValue(rowHandle, curRows, txtValue.Text.Trim());
                    }
                    CloseWait();
                }
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edit.ToString());
            }
        }

        private void gv4_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // BL_CHECKALL is toggled by clicking, not through an editor. Rows loaded as already
            // fully checked (original value '1') cannot be changed here.
            if (e.Column == BL_CHECKALL)
            {
                DataRow curRow = gv4.GetFocusedDataRow();
                if (curRow != null)
                {
                    if (curRow["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    // Unchecking clears the checker and date; checking stamps the current user and
                    // time in yyyy-MM-dd HH:mm:ss format.
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv4.SetFocusedRowCellValue(BL_CHECKALL, "0");
                        gv4.SetFocusedRowCellValue(CHECKALL_MAN,"");
                        gv4.SetFocusedRowCellValue(CHECKALL_DATE,"");
                    }
                    else
                    {
                        gv4.SetFocusedRowCellValue(BL_CHECKALL, "1");
                        gv4.SetFocusedRowCellValue(CHECKALL_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv4.SetFocusedRowCellValue(CHECKALL_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
            // BL_SIGNCOME is also set by clicking. Rows loaded as fully checked are ignored, and
            // rows loaded with BL_SIGNCOME already '1' only get a warning.
            if (e.Column == BL_SIGNCOME)
            {
                DataRow curRow = gv4.GetFocusedDataRow();
                if (curRow["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                {
                    return;
                }
                if (curRow["BL_SIGNCOME", DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已经付派费的不能取消！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // The flag toggles only when the row has a sign site and both BL_NECHECK and
                    // BL_SIGN are '1'; otherwise the click does nothing.
                    if (!string.IsNullOrWhiteSpace(curRow["SIGN_SITE"].ToString()) && curRow["BL_NECHECK"].ToString().Equals("1") && curRow["BL_SIGN"].ToString().Equals("1"))
                    {
                        if (curRow["BL_SIGNCOME"].ToString().Equals("1"))
                        {
                            gv4.SetFocusedRowCellValue(BL_SIGNCOME, "0");
                        }
                        else
                        {
                            gv4.SetFocusedRowCellValue(BL_SIGNCOME, "1");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This uses the current BL_CHECKALL value, not the original one as the click handler does.
        /// Checking a row in this session therefore blocks its cell editors right away, while
        /// clicks on BL_CHECKALL can still toggle it back.
        /// </summary>
        private void gv4_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow curRow = gv4.GetFocusedDataRow();
            if (curRow != null)
            {
                if (curRow["BL_CHECKALL"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
    }
}
