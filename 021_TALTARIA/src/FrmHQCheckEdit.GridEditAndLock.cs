/*
 * Handles grid actions on rows keyed by BILL_CODE. A double click queries the routing legs of the
 * focused gv5 row and shows them on the second tab. A batch editor writes one value into a chosen
 * column of dtInfo. Two check-all controls, one per row and one for the whole table, stamp or
 * clear the reviewer and time. Lock and unlock buttons send the selected rows' BL_LOCK flag to the
 * server and reload. The Original value of BL_CHECKALL decides which rows may still change, and
 * ShowingEditor blocks editing of rows whose current value is "1".
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmHQCheckEdit : BaseFrm
    {
       /// <summary>
        /// 鼠标双击查询该计费运单的变更路由。
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void gv4_RowClick(object sender, RowClickEventArgs e)
        {
            // Acts only on a left-button double click; single clicks and right clicks run no
            // query.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // The bill comes from gv5's focused row, not from the event arguments; with no
                // focused row nothing happens.
                DataRow dr = gv5.GetFocusedDataRow();
                if (dr != null)
                {
                    string strbill = dr["BILL_CODE"].ToString();

                    StringBuilder sb = new StringBuilder();
                    // TAB_SITE is joined four times: B, C and D carry the site types of the
                    // previous center, next center and scan site, and E gives the province and
                    // superior finance center. NVL falls back to the second-level center when the
                    // first is null. U's weight is aliased so it does not clash with A.*.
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
                    // Single quotes in the bill code are doubled so the value stays inside the
                    // literal; for example O'1 becomes 'O''1'.
                    sb.Append(@" AND A.BILL_CODE='" + strbill.Replace("'", "''") + @"'");
                    // Keeps legs where the scan site differs from both neighbours and both
                    // neighbours are set, since NVL turns null into '*' and '*' is excluded. B, C
                    // and D must all be typed 财务中心, so a leg whose site has no TAB_SITE match is
                    // also dropped despite the left joins.
                    sb.Append(@"  AND A.SCAN_SITE <> A.PRE_FINANCE_CENTER
                                   AND A.SCAN_SITE <> A.NEXT_FINANCE_CENTER
                                   AND NVL(A.PRE_FINANCE_CENTER, '*') <> '*'
                                   AND NVL(A.NEXT_FINANCE_CENTER, '*') <> '*'
                                   AND B.TYPE = '财务中心'
                                   AND D.TYPE = '财务中心'
                                   AND C.TYPE = '财务中心'");

                    System.Collections.Generic.Dictionary<string, string> updateDic = new System.Collections.Generic.Dictionary<string, string>();
                    // Carriage returns, tabs and line feeds are stripped to send the SQL as one
                    // line; every continuation line starts with spaces, so no tokens get glued
                    // together.
                    updateDic.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                    string data = JsonConvertHelper.DicToTableJson(updateDic, "BALANCE_QRY");
                    DataSet info = HttpHelper.TransData(ServerName.BASESERVER, MethodName.qryBALANCE_INTERFACE, data);

                    // With no result rows, the existing dtTurn keeps its columns but loses its
                    // rows, so the second grid shows empty instead of stale data.
                    if (Utility.GetRowCount(info.Tables[0]) == 0)
                    {
                        dtTurn.Rows.Clear();
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null &&
                            mme_ACCD_BILLCODE.Lines.Length > 0)
                        {
                            // When the bill-code memo has lines, GetCodes joins them into a comma
                            // list, and the results are reordered by BILL_CODE to follow the order
                            // the codes were typed.
                            dtTurn = Utility.SortTable(info.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                        }
                        else
                        {
                            dtTurn = info.Tables[0];
                        }
                    }
                    xtAll.SelectedTabPageIndex = 1;
                    // Any filter left on curDataSource2 is removed before rebinding, so it cannot
                    // hide the new rows.
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dtTurn;
                }
            }
        }

       /// <summary>
       /// Writes one typed value into one column of every editable row in dtInfo, and only while
       /// tab 0 is active. Afterwards the MDI parent's menu is set to Editing whenever tab 0 is
       /// active, even if no row was written.
       /// </summary>
       private void btn_EditValue_Click(object sender, EventArgs e)
       {
           // Both the field choice and the value must be non-blank, or the click does nothing.
           if (!string.IsNullOrWhiteSpace(ddlFilter.Text) &&
              !string.IsNullOrWhiteSpace(txtValue.Text))
           {
               string filName=string.Empty;
               // Maps the displayed label to a column name; any other label leaves filName empty,
               // and the loop below is then skipped.
               switch (ddlFilter.Text)
               {
                   case "目的地":
                       filName = "DESTINATION";
                       break;
                   case "上一站":
                       filName = "PRE_STATION";
                       break;
                   case "下一站":
                       filName = "NEXT_STATION";
                       break;
                   case "重量":
                       filName = "SETTLEMENT_WEIGHT";
                       break;
                   case "快件类型":
                       filName = "CLASS";
                       break;
                   case "派送方式":
                       filName = "DISPATCH_MODE";
                       break;
                   case "备注":
                       filName = "REMARK";
                       break;

               }

               //进来的是主数据列表
               if (xtAll.SelectedTabPageIndex == 0)
               {
                   // Every row not already fully checked gets the same trimmed text; for example
                   // choosing 重量 with " 2.5 " writes "2.5" into SETTLEMENT_WEIGHT of each such
                   // row.
                   if (Utility.GetRowCount(dtInfo) > 0 && !string.IsNullOrEmpty(filName))
                   {
                       foreach (DataRow dr in dtInfo.Rows)
                       {
                           //已全部审核的运单不参与批量编辑
                           if (dr["BL_CHECKALL"].ToString().Equals("1"))
                           {
                               continue;//跳过
                           }

                           dr[filName] = txtValue.Text.Trim();
                       }
                   }
                   ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName,
                                                      MenuStatus.Editing.ToString());
               }              

           }
       }
       /// <summary>
        /// 全部审核点击事件
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void gv4_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Reacts only to clicks on the BL_CHECKALL column; the change is made through gv5's
            // focused row.
            if (e.Column == this.BL_CHECKALL)
            {
                DataRow dr = gv5.GetFocusedDataRow();

                if (dr != null)
                {
                    // The Original version is tested, so rows loaded as fully checked cannot be
                    // toggled, while a row checked in this session can still be unchecked before
                    // saving.
                    if (dr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;//跳过
                    }

                    // Toggles from the clicked cell's value: "1" clears the flag, reviewer and
                    // time; anything else sets "1" and stamps the current user and now.
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv5.SetFocusedRowCellValue(this.BL_CHECKALL, "0");
                        gv5.SetFocusedRowCellValue(this.CHECKALL_MAN, "");
                        gv5.SetFocusedRowCellValue(this.CHECKALL_DATE, "");
                    }
                    else
                    {
                        gv5.SetFocusedRowCellValue(this.BL_CHECKALL, "1");
                        gv5.SetFocusedRowCellValue(this.CHECKALL_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv5.SetFocusedRowCellValue(this.CHECKALL_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }            

                }
            }
        }

       /// <summary>
        /// 全部审核选项打钩时，窗体中运单列表则不能编辑。（窗体中只允许将其置为全部审核，不能取消，只能在数据库中由管理员设置）
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void gv4_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Because the current value is tested, a row set to "1" in any way, including by this
            // session's toggles, opens no editor in any column. The check-all cell can still be
            // switched back through RowCellClick.
            DataRow dr = gv5.GetFocusedDataRow();

            if (dr != null)
            {
                if (dr["BL_CHECKALL"].ToString().Equals("1"))
                {
                    e.Cancel = true;

                }
            }
        }

       /// <summary>
        /// CheckEdit组件打钩后的事件
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void chk_Check_CheckedChanged(object sender, EventArgs e)
        {
            // gv5's row count is only a guard; the loop covers all dtInfo rows, including any
            // hidden by a grid filter.
            if (gv5.DataRowCount > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    //如果是已全部审核的，那么打钩或者不打钩都不会操作
                    if (dr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        continue;
                    }

                    // Integers 1 and 0 are written here, while RowCellClick writes strings; the
                    // checks elsewhere compare ToString() with "1", so both forms match.
                    if (chk_Check.Checked)
                    {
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
        /// Sets BL_LOCK to "1" on the server for each selected row that is not already locked, then
        /// reloads.
        /// </summary>
        private void sb_lock_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount > 0)
            {
                // GetSelectedRows returns view row handles, and each one is mapped to its DataRow.
                int[] rowIndexs = gv5.GetSelectedRows();

                System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> updateDICList = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>();


                foreach (int rowIndex in rowIndexs)
                {
                    DataRow dr = gv5.GetDataRow(rowIndex);

                    System.Collections.Generic.Dictionary<string, string> updateDic =
                        new System.Collections.Generic.Dictionary<string, string>();

                    // Rows already holding "1" are skipped. A DBNull value gives "" and is
                    // therefore locked. For example, with three rows selected and two already
                    // locked, one update is sent.
                    if (!dr["BL_LOCK"].ToString().Equals("1"))
                    {
                        updateDic["BL_LOCK"] = "1";
                        updateDic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        updateDic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        updateDic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        updateDic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        // BILL_CODE goes with the changed fields so the server can identify which
                        // bill to update.
                        updateDic["BILL_CODE"] = dr["BILL_CODE"].ToString();
                        updateDICList.Add(updateDic);
                    }
                }
                if (updateDICList.Count > 0)
                {
                    ///得到可以传到到后台的json格式数据
                    string data = JsonConvertHelper.DicToTableJson(updateDICList, "TAB_UNIFIED_BILLS_UPT");
                    // All changes go to saveTAB_TABLES in one call, as a table named
                    // TAB_UNIFIED_BILLS_UPT.
                    DataSet upDataSet = HttpHelper.TransData(ServerName.BASESERVER, "saveTAB_TABLES", data);
                    base.CloseWait();
                    if (Utility.IsTranOK(upDataSet))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("锁账保存成功！", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // After a successful save the search reruns, so the grid shows the stored
                        // lock flags.
                        Serach();
                    }
                    else
                    {
                        // Istool is reset to false on a failed save, and likewise when there is
                        // nothing to send.
                        Istool = false;
                        XtraMessageBox.Show("锁账保存失败！", ShowMessage.SystemTips,
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// Mirrors sb_lock_Click, writing "0" instead of "1" with the same modifier stamps and the
        /// same reload.
        /// </summary>
        private void sb_nolock_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount > 0)
            {
                int[] rowIndexs = gv5.GetSelectedRows();

                System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> updateDICList = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>();


                foreach (int rowIndex in rowIndexs)
                {
                    DataRow dr = gv5.GetDataRow(rowIndex);

                    System.Collections.Generic.Dictionary<string, string> updateDic =
                        new System.Collections.Generic.Dictionary<string, string>();

                    // The test is against "0", so rows with DBNull (which gives "") are also sent
                    // with BL_LOCK "0".
                    if (!dr["BL_LOCK"].ToString().Equals("0"))
                    {
                        updateDic["BL_LOCK"] = "0";
                        updateDic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        updateDic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        updateDic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        updateDic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        updateDic["BILL_CODE"] = dr["BILL_CODE"].ToString();
                        updateDICList.Add(updateDic);
                    }
                }
                if (updateDICList.Count > 0)
                {
                    ///得到可以传到到后台的json格式数据
                    string data = JsonConvertHelper.DicToTableJson(updateDICList, "TAB_UNIFIED_BILLS_UPT");
                    DataSet upDataSet = HttpHelper.TransData(ServerName.BASESERVER, "saveTAB_TABLES", data);
                    base.CloseWait();
                    if (Utility.IsTranOK(upDataSet))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("取消锁账保存成功！", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Serach();
                    }
                    else
                    {
                        Istool = false;
                        XtraMessageBox.Show("取消锁账保存失败！", ShowMessage.SystemTips,
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose call,
            // not during finalization; the base class cleans up after it in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
