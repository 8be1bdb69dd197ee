/*
 * Handles grid actions on this form. A double-click on a row asks the balance service for that
 * bill's account entries and shows them on the second tab. A bulk edit writes one column into
 * every row not yet second-checked. Clicking a flag cell or the check box toggles the second-check
 * or check-all flags, stamped with the current user and time. The lock and unlock buttons send the
 * selected bills to the server and then reload through Serach. Flags already "1" in a row's
 * original (loaded) version cannot be toggled off here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmHQCheckEditTwo : BaseFrm
    {
        /// <summary>
        /// On a left double-click, loads the account entries of the focused row's bill into dtTurn
        /// and switches to the second tab. A single click or a right-button click does nothing.
        /// </summary>
        private void gv4_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                DataRow row = gv5.GetFocusedDataRow();
                if (row != null)
                {
                    string billCode = row["BILL_CODE"].ToString();
                    StringBuilder sql = new StringBuilder();
                    // The fixed WHERE 1=1 lets every later condition start with AND. The filters
                    // appended below keep only entries whose previous centre, next centre and scan
                    // site are all finance-centre sites, and whose scan site differs from both
                    // centres.
                    sql.Append(@"SELECT /*+INDEX(A,TAB_ACCOUNT_LIST_P)*/
                                 A.*,
                                 U.SETTLEMENT_WEIGHT AS SETTLEMENT_WEIGHT_U,
                                 NVL(E.SUPERIOR_FINANCE_CENTER, E.SUPERIOR_TWO_FINANCE_CENTER) SUPERIOR_FINANCE_CENTER,
                                 E.PROVINCE
                                  FROM TAB_ACCOUNT_LIST A
                                  LEFT JOIN TAB_SITE B
                                    ON A.PRE_FINANCE_CENTER = B.SITE_NAME
                                  LEFT JOIN TAB_SITE C
                                    ON A.NEXT_FINANCE_CENTER = C.SITE_NAME
                                  LEFT JOIN TAB_SITE D
                                    ON A.SCAN_SITE = D.SITE_NAME
                                  LEFT JOIN TAB_SITE E
                                    ON A.SEND_SITE = E.SITE_NAME
                                  LEFT JOIN TAB_UNIFIED_BILLS U
                                    ON A.BILL_CODE = U.BILL_CODE
                                    WHERE 1=1 ");
                    // Single quotes in the bill code are doubled, so a quote in the value stays
                    // inside the SQL string literal instead of ending it.
                    sql.Append(" AND A.BILL_CODE='" + billCode.Replace("'", "''") + "'");
                    sql.Append(@"  AND A.SCAN_SITE <> A.PRE_FINANCE_CENTER
                                   AND A.SCAN_SITE <> A.NEXT_FINANCE_CENTER
                                   AND NVL(A.PRE_FINANCE_CENTER, '*') <> '*'
                                   AND NVL(A.NEXT_FINANCE_CENTER, '*') <> '*'
                                   AND B.TYPE = '财务中心'
                                   AND D.TYPE = '财务中心'
                                   AND C.TYPE = '财务中心'");

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Carriage returns, tabs and newlines are stripped to send the statement as
                    // one line. The indentation spaces left behind still keep the keywords apart,
                    // for example "A.*," and "U.SETTLEMENT_WEIGHT".
                    dic.Add("SQL", sql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                    string json = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BALANCE, MethodName.qryBALANCE_INTERFACE, json);
                    // With no rows back, dtTurn keeps its columns but is emptied, so the second
                    // grid shows an empty list rather than the previous bill's entries.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtTurn.Rows.Clear();
                    }
                    else
                    {
                        // When the bill-code memo has text, the result is passed to
                        // Utility.SortTable with the memo's codes, split on commas, and BILL_CODE
                        // as the key column. Otherwise the server table is shown as returned.
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                        {
                            dtTurn = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(new char[] { ',' }), "BILL_CODE");
                        }
                        else
                        {
                            dtTurn = ds.Tables[0];
                        }
                    }
                    xtAll.SelectedTabPageIndex = 1;
                    // Any filter left on the second tab's data source is removed before rebinding,
                    // so the new rows are not hidden by an earlier filter.
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dtTurn;
                }
            }
        }

        /// <summary>
        /// Writes the trimmed text of txtValue into one column of dtInfo, chosen by the caption
        /// picked in ddlFilter. For example, picking 重量 with 2.5 sets SETTLEMENT_WEIGHT to "2.5".
        /// Nothing happens if either box is blank.
        /// </summary>
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ddlFilter.Text) && !string.IsNullOrWhiteSpace(txtValue.Text))
            {
                string columnName = string.Empty;
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        columnName = "DESTINATION";
                        break;
                    case "上一站":
                        columnName = "PRE_STATION";
                        break;
                    case "下一站":
                        columnName = "NEXT_STATION";
                        break;
                    case "重量":
                        columnName = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        columnName = "CLASS";
                        break;
                    case "派送方式":
                        columnName = "DISPATCH_MODE";
                        break;
                    case "备注":
                        columnName = "REMARK";
                        break;
                }
                // The value is applied only while the first tab is selected; on any other tab the
                // click changes nothing.
                if (xtAll.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dtInfo) > 0)
                    {
                        foreach (DataRow row in dtInfo.Rows)
                        {
                            // Rows whose current BL_CHECKTWO is "1" are skipped, so second-checked
                            // rows keep their values.
                            if (!row["BL_CHECKTWO"].ToString().Equals("1"))
                            {
                                row[columnName] = txtValue.Text.Trim();
                            }
                        }
                    }
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Edit.ToString());
                }
            }
        }

        /// <summary>
        /// Toggles the second-check flag of the focused row when the BL_CHECKTWO cell is clicked.
        /// Checking stamps the current employee's name and the time. Unchecking clears both fields.
        /// </summary>
        private void gv4_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == BL_CHECKTWO)
            {
                DataRow row = gv5.GetFocusedDataRow();
                if (row != null)
                {
                    // The Original version is the value as loaded, so a row already saved as
                    // checked can never be unchecked here. A row checked in this session can still
                    // be toggled back.
                    if (row["BL_CHECKTWO", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv5.SetFocusedRowCellValue(BL_CHECKTWO, "0");
                        gv5.SetFocusedRowCellValue(CHECKTWO_MAN, "");
                        gv5.SetFocusedRowCellValue(CHECKTWO_DATE, "");
                    }
                    else
                    {
                        gv5.SetFocusedRowCellValue(BL_CHECKTWO, "1");
                        gv5.SetFocusedRowCellValue(CHECKTWO_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv5.SetFocusedRowCellValue(CHECKTWO_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the in-place editor for any row whose current BL_CHECKTWO is "1". Unlike the
        /// click toggle, this reads the current value, so a row checked moments ago is read-only at
        /// once.
        /// </summary>
        private void gv4_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow row = gv5.GetFocusedDataRow();
            if (row != null)
            {
                if (row["BL_CHECKTWO"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sets or clears the check-all flag on every row of dtInfo to match chk_Check, with the
        /// user's name and time. It runs only when the grid shows at least one row.
        /// </summary>
        private void chk_Check_CheckedChanged(object sender, EventArgs e)
        {
            if (gv5.DataRowCount > 0)
            {
                foreach (DataRow row in dtInfo.Rows)
                {
                    // Rows loaded with BL_CHECKALL "1" are left unchanged whether the box is
                    // ticked or cleared.
                    if (row["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        continue;
                    }
                    if (chk_Check.Checked)
                    {
                        row["BL_CHECKALL"] = 1;
                        row["CHECKALL_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["CHECKALL_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        row["BL_CHECKALL"] = 0;
                        row["CHECKALL_MAN"] = "";
                        row["CHECKALL_DATE"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Sends a lock request for the selected rows that are not yet locked, keyed by BILL_CODE,
        /// then reloads on success. For example, with three rows selected and one already locked,
        /// two records are sent.
        /// </summary>
        private void sb_lock_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount > 0)
            {
                int[] selectedRows = gv5.GetSelectedRows();
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                foreach (int handle in selectedRows)
                {
                    DataRow row = gv5.GetDataRow(handle);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Any value other than "1" counts as unlocked, including an empty BL_LOCK, so
                    // such rows are sent too.
                    if (!row["BL_LOCK"].ToString().Equals("1"))
                    {
                        dic["BL_LOCK"] = "1";
                        dic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dic["BILL_CODE"] = row["BILL_CODE"].ToString();
                        list.Add(dic);
                    }
                }
                // Nothing is sent when every selected row is already locked. The user is told no
                // data changed.
                if (list.Count > 0)
                {
                    string json = JsonConvertHelper.DicToTableJson(list, "TAB_UNIFIED_BILLS_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.BALANCE, "saveTAB_TABLES", json);
                    // Closes the wait indicator before showing the result message.
                    base.CloseWait();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Serach();
                    }
                    else
                    {
                        // On failure BaseFrm.Istool is set to false. On success it is not changed
                        // here.
                        BaseFrm.Istool = false;
                        XtraMessageBox.Show("锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    BaseFrm.Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Mirror of sb_lock_Click: sends BL_LOCK "0" for the selected rows not already unlocked,
        /// with the same modifier fields, then reloads on success.
        /// </summary>
        private void sb_nolock_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount > 0)
            {
                int[] selectedRows = gv5.GetSelectedRows();
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                foreach (int handle in selectedRows)
                {
                    DataRow row = gv5.GetDataRow(handle);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Only rows whose BL_LOCK is exactly "0" are skipped. Rows with "1" or an
                    // empty value are sent.
                    if (!row["BL_LOCK"].ToString().Equals("0"))
                    {
                        dic["BL_LOCK"] = "0";
                        dic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dic["BILL_CODE"] = row["BILL_CODE"].ToString();
                        list.Add(dic);
                    }
                }
                if (list.Count > 0)
                {
                    string json = JsonConvertHelper.DicToTableJson(list, "TAB_UNIFIED_BILLS_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.BALANCE, "saveTAB_TABLES", json);
                    base.CloseWait();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("取消锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Serach();
                    }
                    else
                    {
                        BaseFrm.Istool = false;
                        XtraMessageBox.Show("取消锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // Reached when every selected row already has BL_LOCK "0", so no request is
                    // made.
                    BaseFrm.Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the components the designer created. They are released only on an
            // explicit Dispose, while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
