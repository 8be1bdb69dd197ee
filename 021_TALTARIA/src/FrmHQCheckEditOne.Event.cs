/*
 * Event handlers for a bill check form whose grid view gv5 shows the dtInfo and dtTurn tables. A
 * double-click builds an Oracle query for the focused bill's movement records, sends it to the web
 * service through HttpHelper, and shows the result on the second tab via curDataSource2. The other
 * grid handlers edit dtInfo rows in memory: a bulk column overwrite, per-row and all-row check
 * flags stamped with the current user and time, and an editor guard; each of them skips rows whose
 * relevant check flag is already "1". The lock and unlock buttons instead post BL_LOCK changes for
 * the selected rows straight to the server and then call Serach.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;

namespace TALTARIA
{
    /// <summary>
    /// 开单信息查询
    /// </summary>
    public partial class FrmHQCheckEditOne : BaseFrm
    {
        #region operator
        /// <summary>
        /// 双击查看走货路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv4_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left-button double-click runs the lookup; single clicks fall through.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // The bill code is read from gv5's focused row; with no focused row nothing
                // happens.
                DataRow dr = gv5.GetFocusedDataRow();
                if (dr != null)
                {
                    string sBillCode = dr["BILL_CODE"].ToString();

                    StringBuilder sb = new StringBuilder();
                    // TAB_SITE is joined four times, as previous finance center, next finance
                    // center, scan site and send site. TAB_UNIFIED_BILLS supplies its own
                    // settlement weight as SETTLEMENT_WEIGHT_U, and the send site's superior
                    // finance center falls back to the second-level one when the first is null.
                    sb.Append(@"SELECT /*+INDEX(A,TAB_ACCOUNT_LIST_P)*/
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
                    // Single quotes are doubled, so a code O'1 becomes 'O''1' inside the SQL
                    // literal.
                    sb.Append(" AND A.BILL_CODE='" + sBillCode.Replace("'", "''") + "'");

                    // NVL turns a null neighbour into '*', which is then excluded, so both
                    // neighbours must be present. The scan site must differ from both, and all
                    // three sites must be typed 财务中心. Because B, C and D columns are tested here,
                    // rows with no matching site drop out, and those left joins behave as inner
                    // joins.
                    sb.Append(@"  AND A.SCAN_SITE <> A.PRE_FINANCE_CENTER
                                   AND A.SCAN_SITE <> A.NEXT_FINANCE_CENTER
                                   AND NVL(A.PRE_FINANCE_CENTER, '*') <> '*'
                                   AND NVL(A.NEXT_FINANCE_CENTER, '*') <> '*'
                                   AND B.TYPE = '财务中心'
                                   AND D.TYPE = '财务中心'
                                   AND C.TYPE = '财务中心'");

                    Dictionary<string, string> param = new Dictionary<string, string>();
                    // Carriage returns, tabs and line feeds are removed so the SQL is sent as one
                    // line; the indentation spaces still keep tokens apart.
                    param["SQL"] = sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", "");

                    string sJson = JsonConvertHelper.DicToTableJson(param, "BALANCE_QRY");
                    // The SQL travels as a BALANCE_QRY table to qryBALANCE_INTERFACE, and the rows
                    // are read from the first returned table.
                    DataSet ds = HttpHelper.TransData(ServerName.WEBSERVICE, MethodName.qryBALANCE_INTERFACE, sJson);

                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // An empty result clears the existing dtTurn rows instead of replacing the
                        // table, so the grid keeps its columns.
                        dtTurn.Rows.Clear();
                    }
                    else
                    {
                        // When the bill-code box has text, the result goes to Utility.SortTable
                        // with the codes from GetCodes split on commas, keyed on BILL_CODE.
                        // Otherwise the server table is used as returned.
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                        {
                            dtTurn = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                        }
                        else
                        {
                            dtTurn = ds.Tables[0];
                        }
                    }

                    // The second tab is shown and any filter is dropped before rebinding, so every
                    // returned row is visible.
                    xtAll.SelectedTabPageIndex = 1;
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dtTurn;
                }
            }
        }
        /// <summary>
        /// 修正选中项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            // Both a field choice and a value are required; otherwise the click does nothing.
            if (!string.IsNullOrWhiteSpace(ddlFilter.Text) && !string.IsNullOrWhiteSpace(txtValue.Text))
            {
                string sColumn = string.Empty;
                // The visible label chosen in ddlFilter picks the dtInfo column to overwrite; for
                // example 重量 selects SETTLEMENT_WEIGHT.
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        sColumn = "DESTINATION";
                        break;
                    case "上一站":
                        sColumn = "PRE_STATION";
                        break;
                    case "下一站":
                        sColumn = "NEXT_STATION";
                        break;
                    case "重量":
                        sColumn = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        sColumn = "CLASS";
                        break;
                    case "派送方式":
                        sColumn = "DISPATCH_MODE";
                        break;
                    case "备注":
                        sColumn = "REMARK";
                        break;
                }

                // This runs only while the first tab is showing. The parent form's menu is then
                // set to the SAVE status for this form, even when dtInfo has no rows.
                if (xtAll.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dtInfo) > 0)
                    {
                        foreach (DataRow dr in dtInfo.Rows)
                        {
                            // Rows already checked keep their values. With 5 rows of which 2 have
                            // BL_CHECKONE "1", 3 rows get the new value.
                            if (dr["BL_CHECKONE"].ToString().Equals("1"))
                            {
                                continue;
                            }
                            dr[sColumn] = txtValue.Text.Trim();
                        }
                    }
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.SAVE.ToString());
                }
            }
        }

        /// <summary>
        /// 核对标志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv4_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only clicks in the BL_CHECKONE column toggle anything.
            if (e.Column == BL_CHECKONE)
            {
                DataRow dr = gv5.GetFocusedDataRow();
                if (dr != null)
                {
                    // The Original version holds the value as loaded or last accepted. A row saved
                    // as checked cannot be unticked here, while a row ticked in this session can
                    // still be toggled back.
                    if (dr["BL_CHECKONE", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }

                    // Toggle: a cell showing "1" becomes "0" with the checker and date cleared;
                    // any other value becomes "1" stamped with the current employee and time.
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv5.SetFocusedRowCellValue(BL_CHECKONE, "0");
                        gv5.SetFocusedRowCellValue(CHECKONE_MAN, "");
                        gv5.SetFocusedRowCellValue(CHECKONE_DATE, "");
                    }
                    else
                    {
                        gv5.SetFocusedRowCellValue(BL_CHECKONE, "1");
                        gv5.SetFocusedRowCellValue(CHECKONE_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv5.SetFocusedRowCellValue(CHECKONE_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
        }

        /// <summary>
        /// 避免编辑已核对的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv4_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Editing is cancelled whenever the focused row's current BL_CHECKONE is "1", which
            // includes rows just ticked by the click handler.
            DataRow dr = gv5.GetFocusedDataRow();
            if (dr != null)
            {
                if (dr["BL_CHECKONE"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Check_CheckedChanged(object sender, EventArgs e)
        {
            // The loop walks every dtInfo row, not only the rows gv5 currently displays; an empty
            // grid skips it.
            if (gv5.DataRowCount > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    // Rows whose saved BL_CHECKALL is already "1" are left unchanged in both
                    // directions.
                    if (dr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        continue;
                    }

                    if (chk_Check.Checked)
                    {
                        // Integers 1 and 0 are written here, while the per-row check handler
                        // writes the strings "1" and "0".
                        dr["BL_CHECKALL"] = 1;
                        dr["CHECKALL_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CHECKALL_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        dr["BL_CHECKALL"] = 0;
                        dr["CHECKALL_MAN"] = "";
                        dr["CHECKALL_DATE"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// 锁账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_lock_Click(object sender, EventArgs e)
        {
            // With no selected rows the click does nothing and shows no message.
            if (gv5.SelectedRowsCount > 0)
            {
                int[] iRows = gv5.GetSelectedRows();

                List<Dictionary<string, string>> parms = new List<Dictionary<string, string>>();
                foreach (int iRow in iRows)
                {
                    DataRow row = gv5.GetDataRow(iRow);
                    Dictionary<string, string> param = new Dictionary<string, string>();
                    // Rows already locked are left out, so the request carries only real changes.
                    // With 3 selected rows of which 1 is locked, 2 entries are sent.
                    if (!row["BL_LOCK"].ToString().Equals("1"))
                    {
                        param["BL_LOCK"] = "1";
                        param["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        param["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        param["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        param["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        // BILL_CODE is sent with the audit fields so the server can match each
                        // change to its bill.
                        param["BILL_CODE"] = row["BILL_CODE"].ToString();
                        parms.Add(param);
                    }
                }

                if (parms.Count > 0)
                {
                    string sjson = JsonConvertHelper.DicToTableJson(parms, "TAB_UNIFIED_BILLS_UPT");
                    // Every entry goes in one request to saveTAB_TABLES as a TAB_UNIFIED_BILLS_UPT
                    // table.
                    DataSet ds = HttpHelper.TransData(ServerName.WEBSERVICE, "saveTAB_TABLES", sjson);

                    base.CloseWait();

                    // On success the form reloads through Serach. On failure Istool is reset and
                    // an error is shown.
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Serach();
                    }
                    else
                    {
                        Istool = false;
                        XtraMessageBox.Show("锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Every selected row already had the target state, so nothing is sent.
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// 取消锁账按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_nolock_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount > 0)
            {
                int[] iRows = gv5.GetSelectedRows();

                List<Dictionary<string, string>> parms = new List<Dictionary<string, string>>();
                foreach (int iRow in iRows)
                {
                    DataRow row = gv5.GetDataRow(iRow);
                    Dictionary<string, string> param = new Dictionary<string, string>();
                    // Only rows whose BL_LOCK is exactly "0" are skipped. A row with an empty
                    // BL_LOCK is therefore included and sent as "0".
                    if (!row["BL_LOCK"].ToString().Equals("0"))
                    {
                        param["BL_LOCK"] = "0";
                        param["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        param["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        param["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        param["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        param["BILL_CODE"] = row["BILL_CODE"].ToString();
                        parms.Add(param);
                    }
                }

                if (parms.Count > 0)
                {
                    string sjson = JsonConvertHelper.DicToTableJson(parms, "TAB_UNIFIED_BILLS_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.WEBSERVICE, "saveTAB_TABLES", sjson);

                    base.CloseWait();

                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("取消锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Serach();
                    }
                    else
                    {
                        Istool = false;
                        XtraMessageBox.Show("取消锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose; the base
            // class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
