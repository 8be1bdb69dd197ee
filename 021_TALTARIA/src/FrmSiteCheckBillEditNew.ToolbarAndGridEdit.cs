/*
 * Backs the toolbar actions and cell-edit handlers of a bill grid, gv5, whose rows live in dtInfo.
 * Save takes the modified rows, keeps BILL_CODE, SCAN_SITE and the changed cells of each, adds the
 * current user's modifier fields, converts them to JSON and posts them to the settlement server.
 * Modify sets the grid's editor show mode to MouseDown and Revocation sets it back to Default.
 * Picker buttons and Validating handlers resolve site or destination text against allSite or des
 * and fill the matching finance-center cells. Other handlers set values across the selected rows,
 * toggle the audit and dispatch-fee flags on click, lock audited rows, and ask the server to
 * recalculate fees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace TALTARIA
{
    public partial class FrmSiteCheckBillEditNew : BaseFrm
    {
        #region 数据保存

        public override void Save()
        {

            // Moving focus to another control and then calling UpdateCurrentRow writes any cell
            // still being edited into dtInfo. Without this, GetChanges below could miss the last
            // value typed.
            cur_PRECENTER.Focus();
            gv5.UpdateCurrentRow();
            try
            {
                // Only rows in the Modified state are sent, so added or deleted rows are not
                // handled by this method. GetChanges returns null when no row matches, and that
                // result goes straight into the row-count check.
                DataTable Obj = dtInfo.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(Obj) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is cleared on each path here that does not save: no changes, a server
                    // failure, or an exception.
                    Istool = false;
                    return;
                }
                //数值转json
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                Dictionary<string, string> dic;
                foreach (DataRow row in Obj.Rows)
                {
                    dic = new Dictionary<string, string>();
                    foreach (DataColumn col in Obj.Columns)
                    {
                        // BILL_CODE and SCAN_SITE are added whether or not they changed, so each
                        // entry carries this pair next to the edited fields.
                        if (col.ColumnName.Equals("BILL_CODE") || col.ColumnName.Equals("SCAN_SITE"))
                        {
                            dic.Add(col.ColumnName, row[col.ColumnName].ToString());
                        }
                        // Compares the Current and Original versions with object.Equals, so a cell
                        // that was DBNull and is still DBNull counts as unchanged. Example: if
                        // only REMARK was edited, the entry holds BILL_CODE, SCAN_SITE, REMARK and
                        // the four modifier fields added below.
                        if (!row[col.ColumnName, DataRowVersion.Current].Equals(
                            row[col.ColumnName, DataRowVersion.Original]))
                        {

                            dic.Add(col.ColumnName, row[col.ColumnName].ToString());
                        }
                    }
                    // The modifier fields come from the logged-in user, with the local clock
                    // formatted as yyyy-MM-dd HH:mm:ss.
                    dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    dic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    list.Add(dic);
                }
                ShowWait();
                // The rows are wrapped under the table name TAB_ACCOUNT_LIST_UPT.
                // btn_ServerCalc_Click gives its own table the same name.
                string data = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                //// 传递数据，调用接口保存
                DataSet ds = new DataSet();
                ds = HttpHelper.TransData(ServerName.SETTLEMENTSERVER, "saveTAB_TABLES", data);
                CloseWait();
                // Nothing in the failure branch resets dtInfo, so the edits remain pending in the
                // grid.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //更新到修改之前数据
                    curDataSource1.SucceedData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                // Errors from building the entries, converting them to JSON or calling the server
                // all arrive here. They are logged and their message is shown.
                LogHelper.Error("账单编辑保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }
        #endregion

        public override void Revocation()
        {
            // Passes the cancel to curDataSource1, then returns the editor show mode to the
            // Default value that Modify replaces.
            curDataSource1.CancelData();
            gv5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }

        public override void Exit()
        {
            // Commits the focused row's pending edit first. GetChanges here takes every row state,
            // not only Modified as Save does. Any change makes the user confirm, and Cancel keeps
            // the form open.
            gv5.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        public override void Modify()
        {
            // Entering edit mode needs at least one selected row. MouseDown makes a cell editor
            // open on the first click.
            if (gv5.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                gv5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                Istool = false;
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }


        private bool validateCheck()
        {
            return false;
        }


        #region 目的地下拉查询，显示简码等信息
        /// <summary>
        /// Opens a picker over des that shows site code, site name and destination. On OK it writes
        /// the chosen destination into DESTINATION. It then looks up the chosen site in allSite by
        /// exact SITE_NAME and, if found, fills NEXT_STATION and NEXT_FINANCE_CENTER from the first
        /// match. If des has no rows, the user only sees a warning.
        /// </summary>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(des) > 0)
            {
                // Keys are the captions the picker shows and values are the des column names
                // behind them.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("网点编号", "SITE_CODE");
                dic.Add("网点名称", "SITE_NAME");
                dic.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox search = new FrmCutSearchCombox(des, dic);
                search.StartPosition = FormStartPosition.CenterScreen;
                if (search.ShowDialog() == DialogResult.OK)
                {
                    if (search.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(DESTINATION, search.Result["DESTINATION_NAME"].ToString());
                        // When no site has that name, DESTINATION is still set, but the
                        // next-station cells keep their old values.
                        DataRow[] dr = allSite.Select("SITE_NAME='" + search.Result["SITE_NAME"].ToString() + "'");
                        if (dr.Length > 0)
                        {
                            gv5.SetFocusedRowCellValue(NEXT_STATION, dr[0]["SITE_NAME"].ToString());
                            gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, dr[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }
                // The picker is closed and disposed whether or not the user chose OK.
                search.Close();
                search.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 客户编号编辑控件下拉查询，显示名称
        /// <summary>
        /// Uses the same picker pattern over allSite. The cell receives the site's name, not its
        /// code, and the site's SUPERIOR_FINANCE_CENTER goes into SEND_FINANCE_CENTER.
        /// </summary>
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox search = new FrmCutSearchCombox(allSite, dic);
                search.StartPosition = FormStartPosition.CenterScreen;
                if (search.ShowDialog() == DialogResult.OK)
                {
                    if (search.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(SEND_SITE, search.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, search.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                search.Close();
                search.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same as the send-site picker, but it fills DISPATCH_SITE and DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox search = new FrmCutSearchCombox(allSite, dic);
                search.StartPosition = FormStartPosition.CenterScreen;
                if (search.ShowDialog() == DialogResult.OK)
                {
                    if (search.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(DISPATCH_SITE, search.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, search.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                search.Close();
                search.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same picker, writing to NEXT_STATION and NEXT_FINANCE_CENTER. The destination picker
        /// also fills these two cells.
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox search = new FrmCutSearchCombox(allSite, dic);
                search.StartPosition = FormStartPosition.CenterScreen;
                if (search.ShowDialog() == DialogResult.OK)
                {
                    if (search.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(NEXT_STATION, search.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, search.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                search.Close();
                search.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 上一站下拉查询，显示所属财务中心
        /// <summary>
        /// Same picker, writing to PRE_STATION and PRE_FINANCE_CENTER.
        /// </summary>
        private void btn_PreStation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox search = new FrmCutSearchCombox(allSite, dic);
                search.StartPosition = FormStartPosition.CenterScreen;
                if (search.ShowDialog() == DialogResult.OK)
                {
                    if (search.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(PRE_STATION, search.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(PRE_FINANCE_CENTER, search.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                search.Close();
                search.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //离开事件，编码或名称输入正确也显示所属财务中心
        private void btn_PreStation_Validating(object sender, CancelEventArgs e)
        {
            // A match only fills PRE_FINANCE_CENTER. The editor text stays as typed, so an entered
            // code stays a code, unlike the picker, which stores the name.
            DataRow row = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (row != null)
            {
                gv5.SetFocusedRowCellValue(PRE_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }
        #endregion
        #region 目的地 离开时的校验
        /// <summary>
        /// Accepts only an exact DESTINATION_NAME found in des. With no match, no focused data row,
        /// or an empty des, the editor text is cleared. e.Cancel is never set, so focus still
        /// leaves the cell, which is left empty.
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow row = null;
            //获取行
            TextEdit txt = sender as TextEdit;
            string text = txt.Text;
            DataRow dw = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (dw != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    // Single quotes are doubled so the text stays one literal in the DataTable
                    // filter expression. Example: O'Brien becomes 'O''Brien'.
                    DataRow[] dr = des.Select("DESTINATION_NAME ='" + text.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        row = dr[0];
                    }
                }
            }
            if (row == null)
            {
                txt.Text = "";
            }
        }
        #endregion
        #region 客户编号 离开时的校验
        private void rep_SEND_SITE_Validating(object sender, CancelEventArgs e)
        {
            // On a match by code or name, the send site's finance center is copied from allSite.
            // With no match, txtLeave has already cleared the text.
            DataRow row = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (row != null)
            {
                gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private void rep_DISPATCH_SITE_Validating(object sender, CancelEventArgs e)
        {
            // Same resolution as the send site, filling DISPATCH_FINANCE_CENTER.
            DataRow row = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (row != null)
            {
                gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private void rep_NEXT_STATION_Validating(object sender, CancelEventArgs e)
        {
            // Same resolution, filling NEXT_FINANCE_CENTER.
            DataRow row = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (row != null)
            {
                gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Returns the first row of dt whose code column equals the editor text. Failing that, it
        /// returns the first row whose name column equals the text. Failing both, it returns null
        /// and clears the editor. Example: typing 1001 is tried as a code first; a row is matched
        /// on the name column only when no code equals 1001. The sender is expected to be a
        /// TextEdit, because its Text is read directly.
        /// </summary>
        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow row = null;
            //获取行
            TextEdit txt = sender as TextEdit;
            string text = txt.Text;
            // Without a focused data row the lookup is skipped, so the result is null and the text
            // is cleared.
            DataRow dw = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (dw != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    //先以编码为条件，如果编码不存在 编码不变
                    DataRow[] dr = dt.Select(code + " ='" + text.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        row = dr[0];
                    }
                    else
                    {
                        DataRow[] drt = dt.Select(name + " ='" + text.Replace("'", "''") + "'");
                        if (drt.Length > 0)
                        {
                            row = drt[0];
                        }
                    }
                }
            }
            if (row == null)
            {
                txt.Text = "";
            }
            return row;
        }
        #endregion

        #region 清空全选
        //有对应页签的清空全选
        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            // Only the page's direct child controls are checked. A CheckEdit inside a nested panel
            // or group is not reached.
            DevExpress.XtraEditors.CheckEdit check;
            foreach (Control con in page.Controls)
            {
                if (con is DevExpress.XtraEditors.CheckEdit)
                {
                    check = con as DevExpress.XtraEditors.CheckEdit;
                    check.Checked = flg;
                }
            }
        }

        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }
        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 是否重新计算全选
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            // Sets BL_CALC2 to 1 on every selected row. With no selection it only warns.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rows = gv5.GetSelectedRows();
                foreach (int row in rows)
                {
                    gv5.SetRowCellValue(row, BL_CALC2, 1);
                }
            }
        }

        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            // Counterpart of btn_CheckCALC2_Click that sets BL_CALC2 to 0 on every selected row.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rows = gv5.GetSelectedRows();
                foreach(int row in rows)
                {
                    gv5.SetRowCellValue(row, BL_CALC2, 0);
                }
            }
        }
        #endregion

        #region 保存前数据校验
        private void gv1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes to these five fields do not trigger GetFee. gv5_RowCellClick sets these
            // fields when toggling the audit or dispatch-fee flag. Example: ticking BL_CHECKALL
            // writes three listed fields, so no fee is fetched, while changing DESTINATION passes
            // the row to GetFee.
            List<string> list = new List<string> { 
            "BL_CHECKALL", "CHECKALL_MAN", "CHECKALL_DATE", "BL_SIGNCOME","REMARK" };
            //先加判断，避免之后再次拉取费用
            if (!list.Contains(e.Column.FieldName))
            {
                DataRow dw = gv5.GetDataRow(e.RowHandle);
                GetFee(dw);
            }
            
        }


        private void gv1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }
        private bool ValidateRow()
        {
            DataRow row = gv5.GetFocusedDataRow();
            return true;
        }
        #endregion

        #region 服务器重新计算本票费用
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            // Collects the selected rows that can be recalculated, sends their BILL_CODE and
            // SCAN_SITE pairs to the server, and reports the result. Nothing is sent if the user
            // declines the confirmation.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ShowWait();
                DataTable list = new DataTable();
                list.Columns.Add("BILL_CODE");
                list.Columns.Add("SCAN_SITE");
                list.TableName = "TAB_ACCOUNT_LIST_UPT";

                int[] rows = gv5.GetSelectedRows();
                foreach(int row in rows)
                {
                    string billcode = gv5.GetRowCellValue(row, BILL_CODE.Name).ToString();
                    string scanSite = gv5.GetRowCellValue(row, SCAN_SITE.Name).ToString();
                    // A selected row is queued only if exactly one dtInfo row has its bill code
                    // and scan site with BL_CALC '0'. No match or several matches skip it without
                    // a message.
                    DataRow[] drs = dtInfo.Select("BILL_CODE = '" + billcode + "' AND SCAN_SITE='" + scanSite + "' AND BL_CALC='0'");
                    if(drs.Length == 1)
                    {
                        //如果审核过，不能计算费用
                        if (drs[0]["BL_CHECKALL"].ToString().Equals("1"))
                        {
                            continue;
                        }
                        DataRow dr = list.NewRow();
                        dr["BILL_CODE"] = drs[0]["BILL_CODE"].ToString();
                        dr["SCAN_SITE"] = drs[0]["SCAN_SITE"].ToString();
                        list.Rows.Add(dr);
                    }
                }
                DataSet ds = new DataSet();
                // If every selected row was filtered out, the wait indicator is closed and nothing
                // is sent.
                if(Utility.GetRowCount(list)>0)
                {
                    ds.Tables.Add(list);
                }
                else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CloseWait();
                    return;
                }
                string data = JsonConvertHelper.MassDataSetConvertJson(ds);
                //// 传递数据，调用接口保存
                DataSet temdata = HttpHelper.TransData(ServerName.SETTLEMENTSERVER, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, data);
                if(Utility.IsTranOK(temdata))
                {
                    CloseWait();
                    // The time hint is based on the number of selected rows, not the number
                    // actually sent. Example: 200 or fewer gives the plain message; 201 gives 0
                    // plus 1 for the remainder, so 1 minute; 2500 gives 2 plus 1, so 3 minutes.
                    int num = gv5.SelectedRowsCount;
                    if(num>200)
                    {
                        int out1 = num / 1000;
                        if (num % 1000 != 0)
                            out1 = out1 + 1;
                        XtraMessageBox.Show("重算完成！请于" + out1 + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region 通过条件部分为选中行赋值
        /// <summary>
        /// 为选中行设置目的地，合计重量或上一站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            // Both the field caption and the value must be non-blank. The switch maps the caption
            // to a grid column name, and a caption not listed leaves col empty.
            if (string.IsNullOrWhiteSpace(ddlFilter.Text) || string.IsNullOrWhiteSpace(txtValue.Text))
            {
                return;
            }
            string col = string.Empty;
            switch(ddlFilter.Text)
            {
                case "目的地":
                    col = "DESTINATION";
                    break;
                case "上一站":
                    col = "PRE_STATION";
                    break;
                case "下一站":
                    col = "NEXT_STATION";
                    break;
                case "重量":
                    col = "SETTLEMENT_WEIGHT";
                    break;
                case "快件类型":
                    col = "CLASS";
                    break;
                case "派送方式":
                    col = "DISPATCH_MODE";
                    break;
                case "备注":
                    col = "REMARK";
                    break;
                case "寄件平级分拨中心":
                    col = "SCAN_SITE3";
                    break;
                case "目的平级分拨中心":
                    col = "DESTINATION_CENTER";
                    break;
                default:break;
            }
            // Every selected row gets the trimmed text as a string, except rows whose BL_CHECKTWO
            // is "1". Afterwards the parent MDI form's menu is set to EDIT status, whether or not
            // any row was changed.
            if (Utility.GetRowCount(dtInfo) > 0 )
            {
                ShowWait();
                int[] rows = gv5.GetSelectedRows();
                foreach (int row in rows)
                {
                    //审核不为零，不能修改
                    if (gv5.GetRowCellValue(row, "BL_CHECKTWO").ToString().Equals("1"))
                    {
                        continue;
                    }
                    gv5.SetRowCellValue(row, col, txtValue.Text.Trim());
                }
                CloseWait();
            }

          ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.EDIT.ToString());

        }

        #endregion


        private void gv5_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Clicking BL_CHECKALL toggles the audit flag together with the auditor and date.
            // Example: a row loaded with 0 becomes 1 with the current user and the current time,
            // and a second click sets it back to 0 with both cleared.
            if (e.Column == BL_CHECKALL)
            {
                DataRow row = gv5.GetFocusedDataRow();
                if (row != null)
                {
                    // Rows whose Original value is "1", meaning audited when loaded, ignore the
                    // click, so a saved audit cannot be undone here.
                    if(row["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv5.SetFocusedRowCellValue(BL_CHECKALL, "0");
                        gv5.SetFocusedRowCellValue(CHECKALL_MAN, "");
                        gv5.SetFocusedRowCellValue(CHECKALL_DATE, "");
                    }
                    else
                    {
                        gv5.SetFocusedRowCellValue(BL_CHECKALL, "1");
                        gv5.SetFocusedRowCellValue(CHECKALL_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv5.SetFocusedRowCellValue(CHECKALL_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
            #region  制单人付派费控制 
            // The dispatch-fee flag is left alone if the row was audited when loaded. A row
            // already marked as fee-paid when loaded gives a warning instead. Otherwise it toggles
            // only when SIGN_SITE is non-blank and both BL_NECHECK and BL_SIGN are "1". In any
            // other case the click does nothing.
            if(e.Column ==  BL_SIGNCOME)
            {
                DataRow row = gv5.GetFocusedDataRow();
                if (row["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                {
                    return;
                }
                if (row["BL_SIGNCOME", DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已经付派费的不能取消！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!string.IsNullOrWhiteSpace(row["SIGN_SITE"].ToString()) && row["BL_NECHECK"].ToString().Equals("1") && row["BL_SIGN"].ToString().Equals("1"))
                {
                        if (row["BL_SIGNCOME"].ToString().Equals("1"))
                        {
                            gv5.SetFocusedRowCellValue(BL_SIGNCOME, "0");
                        }
                        else
                        {
                            gv5.SetFocusedRowCellValue(BL_SIGNCOME, "1");
                        }
                }
            }
            #endregion
        }

        private void gv4_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Cancels opening any editor when the focused row's current BL_CHECKALL is "1".
            // Because this reads the current value, not the Original one, a row audited during
            // this session is locked as well.
            DataRow row = gv5.GetFocusedDataRow();
            if (row != null)
            {
                if (row["BL_CHECKALL"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
