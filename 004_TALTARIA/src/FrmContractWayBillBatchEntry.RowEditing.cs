/*
 * Handles per-row work for a batch waybill entry grid: it seeds new rows with defaults, fills
 * related cells from in-memory lookup tables, and keeps dependent cells in step as the user moves
 * between columns. AddRow gathers default and carried-over values into a column-to-value
 * dictionary, hands it to curDataSource1, then puts the cursor in the BILL_CODE cell. txtLeave
 * searches a lookup table by code and then by name, and passes the first hit, or null, to
 * SetBillRowValue, which writes the cells for that lookup type into the focused row. The flg and
 * revUnFocus fields gate gv_BillBatch_FocusedColumnChanged, and Revocation sets revUnFocus so that
 * the rollback does not fire the column handlers. validateRow and ValidateDestination stop at the
 * first failing check and move focus to the row or cell that failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils; 
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractWayBillBatchEntry : BaseFrm
    {
        #region 小件员验证行
        /// <summary>
        /// 保存之前目的地验证
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string ValidateDestination(DataRow row)
        {
            // A null row passes with no checks.
            if (row != null)
            {
                // Only rows whose destination is exactly 香港 get the extra checks; any other
                // destination passes straight through to the empty result.
                if (row["DESTINATION"].ToString() == "香港")
                {
                    // One scratch variable serves both numeric parses below.
                    decimal dtest = 0;
                    // The checks run in a fixed order: sender address, receiver address, goods
                    // name, bar code, customs price, customs value. The first failure focuses its
                    // column and returns its message, so the user lands on the cell to fix and
                    // later fields are not checked.
                    if (string.IsNullOrWhiteSpace(row["SEND_MAN_ADDRESS"].ToString()))
                    {
                        gv_BillBatch.FocusedColumn = SEND_MAN_ADDRESS;
                        return "目的地为香港，寄件地址不能为空！";
                    }
                    if (string.IsNullOrWhiteSpace(row["ACCEPT_MAN_ADDRESS"].ToString()))
                    {
                        gv_BillBatch.FocusedColumn = ACCEPT_MAN_ADDRESS;
                        return "目的地为香港，收件地址不能为空！";
                    }
                    if (string.IsNullOrWhiteSpace(row["GOODS_NAME"].ToString()))
                    {
                        gv_BillBatch.FocusedColumn = GOODS_NAME;
                        return "目的地为香港，物品名称不能为空！";
                    }
                    if (string.IsNullOrWhiteSpace(row["BAR_CODE"].ToString()))
                    {
                        gv_BillBatch.FocusedColumn = BAR_CODE;
                        return "目的地为香港，物品编码不能为空！";
                    }
                    // An empty or non-numeric price fails TryParse and takes the else branch with
                    // the same message as a non-positive value. For example, "" and "abc" both
                    // fail, and "0" parses but fails the > 0 test.
                    if (decimal.TryParse(row["CUSTOMS_PRICE"].ToString(), out dtest))
                    {
                        if (dtest <= 0)
                        {
                            gv_BillBatch.FocusedColumn = CUSTOMS_PRICE;
                            return "目的地为香港，清关单价必须大于0！";
                        }
                    }
                    else
                    {
                        gv_BillBatch.FocusedColumn = CUSTOMS_PRICE;
                        return "目的地为香港，清关单价必须大于0！";
                    }
                    // The customs value follows the same two-way rule as the price: it must parse
                    // and be greater than zero.
                    if (decimal.TryParse(row["CUSTOMS_VALUE"].ToString(), out dtest))
                    {
                        if (dtest <= 0)
                        {
                            gv_BillBatch.FocusedColumn = CUSTOMS_VALUE;
                            return "目的地为香港，清关价值必须大于0！";
                        }
                    }
                    else
                    {
                        gv_BillBatch.FocusedColumn = CUSTOMS_VALUE;
                        return "目的地为香港，清关价值必须大于0！";
                    }
                }
            }
            // An empty string means the row passed. That includes a null row and a non-Hong Kong
            // destination.
            return "";
        }
        #endregion 


        #region 方法区域

        /// <summary>
        /// Discards the unsaved grid edits and returns the grid to its first row.
        /// </summary>
        public override void Revocation()
        {
            // Clearing flg lets gv_BillBatch_FocusedColumnChanged run again after the rollback.
            flg = 0;
            // revUnFocus = 1 makes the next column-change event with flg 0 skip its handlers, so
            // cells being rolled back do not trigger lookups. That handler resets revUnFocus to 0,
            // so the skip lasts for only one event.
            revUnFocus=1;
            // Focus moves to hideText first, so the grid's active cell editor loses focus before
            // the rows are rolled back. Focus then returns to the grid.
            hideText.Focus();
            // DataTable.RejectChanges reverts modified rows to their last accepted values and
            // removes rows added since the last AcceptChanges.
            BillGridDt.RejectChanges();
            gv_BillBatch.Focus();
            gv_BillBatch.MoveFirst();

            //行根据标志位设置不可编辑
            curDataSource1.SetLockRow(false);
        }
        /// <summary>
        /// 当前行保存按钮可用
        /// </summary>
        private void AddRow()
        {
            // The row defaults below are keyed by data column name and applied together through
            // curDataSource1.AddData.
            sqlitehelper.AddNewTable(BillGridDt, "T_CONTRACT_BATCHBILL");
            gv_BillBatch.FocusedColumn = BILL_CODE;
            //每次新增行时，将当前操作的职员的所在营业部，所属会计中心default到“寄件网点”，“寄件会计中心”，“寄件网点（计费）”
            Dictionary<string, string> col = new Dictionary<string, string>();
            // The time is formatted as a 24-hour string. SEND_DATE and REGISTER_DATE each call
            // DateTime.Now separately.
            col.Add("SEND_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            col.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            
            // The register site comes from the same OWNER_SITE as the send site. The billing send
            // site uses the user's SITE_CODE instead of the site name.
            col.Add("SEND_FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            col.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            col.Add("REGISTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            col.Add("SEND_SITE_BILL", BaseInfoCommon.CurrentUser.SITE_CODE);
            col.Add("REGISTER_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            col.Add("SEND_OWNER_RANGE", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            col.Add("TAKE_PIECE_EMPLOYEE", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);



            //默认运单类型汽运
            col.Add("GOODS_TYPE", "货样"); 
            // New rows default to cash for freight, collect-on-delivery and goods payment, to
            // delivery dispatch, and to the road transport class.
            col.Add("FREIGHT_CURRENCY", "现金");
            col.Add("TOPAYMENT_CURRENCY", "现金");
            col.Add("GOODS_PAYMENT_CURRENCY", "现金");
            col.Add("DISPATCH_MODE", "派送");
            col.Add("CLASS", "汽运");


            //默认1件，重量0,代收货款0
            col.Add("PIECE_NUMBER", "1");
            // Weights and money amounts start at "0" so later numeric reads of these cells have a
            // value to parse.
            col.Add("SETTLEMENT_WEIGHT", "0");
            col.Add("FEE_WEIGHT", "0");
            col.Add("GOODS_PAYMENT", "0");
            col.Add("TOPAYMENT", "0");
            //默认修改状态
            col.Add("EDIT", "1");

            // When the payment-type carry box is checked, the remembered selete_type is reused. If
            // TYPE is 1, cash replaces it, and TYPE is reset to 0 so that override applies to this
            // one new row only.
            if (select_type.Checked)
            {
                col.Add("PAYMENT_TYPE", selete_type);
                if (TYPE == 1)
                {
                    // Remove comes before Add because Dictionary.Add throws ArgumentException for
                    // a key that already exists.
                    col.Remove("PAYMENT_TYPE");
                    col.Add("PAYMENT_TYPE", "现金");
                }
                TYPE = 0;
            }
            else
            {
                col.Add("PAYMENT_TYPE", "现金");
            }
            // Each checked carry box copies its stored value into the new row. A carried
            // destination brings its dispatch site, site code and dispatch finance center along,
            // so the four stay consistent.
            if (select_des.Checked)
            {
                col.Add("DESTINATION", selete_des);
                col.Add("DISPATCH_SITE", select_dispsite);
                col.Add("PATCH_SITE_BILL", select_dispcode);
                col.Add("DISPATCH_FINANCE_CENTER", select_dispcenter);
            }
            if (select_Cus.Checked)
            {
                col.Add("CUSTOMER_NAME", selete_sendkehu);
            }
            if (select_Maker.Checked)
            {
                col.Add("MARKET_MAN", selete_Marker);
            }
            if (select_Phone.Checked)
            {
                col.Add("SEND_MAN_PHONE", select_Phone1);
            }
            if (select_Sendman.Checked)
            {
                col.Add("SEND_MAN",selete_sendren);
            }
            if (selectadree.Checked)
            {
                col.Add("SEND_MAN_ADDRESS",seletesendadree);
            }
            curDataSource1.AddData(col);

            // After AddData, focus steps forward in the grid. SEND_SITE is then written through
            // the grid to the focused row.
            gv_BillBatch.MoveNext();
            gv_BillBatch.Focus();
            gv_BillBatch.SetFocusedRowCellValue("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            // The origin address is the DESTINATION_NAME of the first dt_Destination row whose
            // SITE_NAME equals the user's site. If the table is empty or no row matches,
            // SEND_ADDRESS is left unset.
            if (Utility.GetRowCount(dt_Destination) > 0)
            {
                DataRow[] rows = dt_Destination.Select("SITE_NAME='" + BaseInfoCommon.CurrentUser.OWNER_SITE + "'");
                if (rows.Length > 0)
                {
                    gv_BillBatch.SetFocusedRowCellValue(SEND_ADDRESS, rows[0]["DESTINATION_NAME"].ToString());
                }
            }

            // The grid is made editable and rows are unlocked, so the new row can be typed into
            // even after a read-only state.
            gv_BillBatch.OptionsBehavior.Editable = true;

            //行根据标志位设置不可编辑
            curDataSource1.SetLockRow(false);

            // BILL_CODE gets focus again after the cell writes above. ShowEditor then opens its
            // editor so the user can type the bill code at once.
            gv_BillBatch.FocusedColumn = BILL_CODE;

            gv_BillBatch.ShowEditor();
            // Resetting flg to 0 re-enables the column-change handlers for the new row.
            flg = 0;
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.EntryInPutNow.ToString());
           
        }
        /// <summary>
        /// 为子表某一行设置默认值（根据返回行进行设置）
        /// </summary>
        /// <param name="row">返回行</param>
        /// <param name="strType">要设置的控件类型</param>
        private void SetBillRowValue(DataRow row, string strType)
        {
            // The row is marked as edited ("1") before any lookup writes, whatever the lookup
            // type.
            gv_BillBatch.SetFocusedRowCellValue(EDIT, "1");
            flg = 0;
            // Every write below targets this captured focused row handle.
            int row_index = gv_BillBatch.FocusedRowHandle;

            // strType picks which group of cells to fill. For most types a null row clears that
            // group, so an unmatched or blank lookup empties the related cells.
            if (strType == "取件员")
            {
                if (row != null)
                {
                    gv_BillBatch.SetRowCellValue(row_index, SEND_OWNER_RANGE, row["EMPLOYEE_NAME"].ToString());
                }
                else
                    gv_BillBatch.SetRowCellValue(row_index, SEND_OWNER_RANGE, string.Empty);
            }
            else if (strType == "支付方式")
            {
                if (row != null)
                {
                    gv_BillBatch.SetRowCellValue(row_index, PAYMENT_TYPE, row["MODE_NAME"].ToString());
                }
                else
                    gv_BillBatch.SetRowCellValue(row_index, PAYMENT_TYPE, string.Empty);
            }
            else if (strType == "物品名称")
            {
                if (row != null)
                {
                    gv_BillBatch.SetRowCellValue(row_index, BAR_CODE, row["GOODS_CODE"].ToString());
                    gv_BillBatch.SetRowCellValue(row_index, GOODS_NAME, row["GOODS_NAME"].ToString());
                    // A blank MONEY value sets the customs price to "0" rather than leaving the
                    // old price.
                    if (!string.IsNullOrEmpty(row["MONEY"].ToString()))
                    {
                        gv_BillBatch.SetRowCellValue(row_index, CUSTOMS_PRICE, row["MONEY"].ToString());
                    }
                    else
                    {
                        gv_BillBatch.SetRowCellValue(row_index, CUSTOMS_PRICE, "0");
                    }
                    // A blank weight is set to "0" first, so the product below has a number to
                    // parse.
                    string weight = gv_BillBatch.GetRowCellValue(row_index, SETTLEMENT_WEIGHT).ToString();//清关重量
                    if (string.IsNullOrEmpty(weight))
                    {
                        gv_BillBatch.SetRowCellValue(row_index, SETTLEMENT_WEIGHT, "0");
                    }
                    // Customs value = settlement weight × customs price. For example, weight 2.5
                    // and price 40 give 100. Both factors are read back from the grid after the
                    // writes above.
                    gv_BillBatch.SetRowCellValue(row_index, CUSTOMS_VALUE, Convert.ToDouble(gv_BillBatch.GetRowCellValue(row_index, SETTLEMENT_WEIGHT).ToString()) * Convert.ToDouble(gv_BillBatch.GetRowCellValue(row_index, CUSTOMS_PRICE).ToString()));
                }
                else
                {
                    // With no goods match, the goods text is cleared and the price, weight and
                    // value are reset to zero together.
                    gv_BillBatch.SetRowCellValue(row_index, BAR_CODE, "");
                    gv_BillBatch.SetRowCellValue(row_index, GOODS_NAME, "");
                    gv_BillBatch.SetRowCellValue(row_index, CUSTOMS_PRICE, "0");
                    gv_BillBatch.SetRowCellValue(row_index, SETTLEMENT_WEIGHT, "0");
                    gv_BillBatch.SetRowCellValue(row_index, CUSTOMS_VALUE, "0");
                }
            }
            else if (strType == "客户名称")
            {
                // A matched customer fills the sender name, phone, company and address.
                // PAYMENT_TYPE changes only for the three balance modes listed; any other mode
                // keeps the current payment type. A null row here changes nothing besides the EDIT
                // flag set above.
                if (row != null)
                {
                    gv_BillBatch.SetRowCellValue(row_index, CUSTOMER_NAME, row["CUSTOMER_NAME"].ToString());
                    gv_BillBatch.SetRowCellValue(row_index, SEND_MAN, row["OPERATION_EMPLOYEE"].ToString());
                    gv_BillBatch.SetRowCellValue(row_index, SEND_MAN_PHONE, row["CUSTOMER_PHONE1"].ToString());
                    gv_BillBatch.SetRowCellValue(row_index, SEND_MAN_COMPANY, row["CUSTOMER_FULL_NAME"].ToString());
                    gv_BillBatch.SetRowCellValue(row_index, SEND_MAN_ADDRESS, row["CUS_SEND_ADDRESS"].ToString());

                    if (row["CUSTOMER_BALANCE_MODE"].ToString() == "到付")
                    {
                        gv_BillBatch.SetRowCellValue(row_index, PAYMENT_TYPE, "到付");
                    }
                    else if (row["CUSTOMER_BALANCE_MODE"].ToString() == "月结")
                    {
                        gv_BillBatch.SetRowCellValue(row_index, PAYMENT_TYPE, "月结");
                    }
                    else if (row["CUSTOMER_BALANCE_MODE"].ToString() == "现金")
                    {
                        gv_BillBatch.SetRowCellValue(row_index, PAYMENT_TYPE, "现金");
                    }
                }                
            }
            else if (strType == "寄件网点")
            {
                // A matched send site sets its name, code and finance center. The origin address
                // is then looked up in dt_Destination by that site name and stays unchanged if no
                // row matches.
                if (row != null)
                {
                    gv_BillBatch.SetRowCellValue(row_index, SEND_SITE, row["SITE_NAME"].ToString());
                    gv_BillBatch.SetRowCellValue(row_index, SEND_SITE_BILL, row["SITE_CODE"].ToString());
                    gv_BillBatch.SetRowCellValue(row_index, SEND_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());

                    if (Utility.GetRowCount(dt_Destination) > 0)
                    {
                        DataRow[] rows = dt_Destination.Select("SITE_NAME='" + row["SITE_NAME"].ToString() + "'");
                        if (rows.Length > 0)
                        {
                            gv_BillBatch.SetRowCellValue(row_index, SEND_ADDRESS, rows[0]["DESTINATION_NAME"].ToString());
                        }
                    }
                }
                else
                {
                    // Clearing the send site also clears its code, finance center and origin
                    // address, so none of them refers to a site that is gone.
                    gv_BillBatch.SetRowCellValue(row_index, SEND_SITE, "");
                    gv_BillBatch.SetRowCellValue(row_index, SEND_SITE_BILL, "");
                    gv_BillBatch.SetRowCellValue(row_index, SEND_FINANCE_CENTER, "");
                    gv_BillBatch.SetRowCellValue(row_index, SEND_ADDRESS, "");
                }
            }
            else if (strType == "原寄地")
            {
                if (row != null)
                {
                    // The origin lookup writes only the address and leaves the send site fields as
                    // they are.
                    gv_BillBatch.SetRowCellValue(row_index, SEND_ADDRESS, row["DESTINATION_NAME"].ToString());                    
                }
                else
                {
                    gv_BillBatch.SetRowCellValue(row_index, SEND_ADDRESS, "");
                }
            }
            else if (strType == "目的地")
            {
                // The destination name is written first. The dispatch site is then found in two
                // hops: the first dt_Destination row with this DESTINATION_NAME gives a SITE_NAME,
                // and the first dt_AllSite row with that name gives the site code and finance
                // center.
                if (row != null)
                {
                    gv_BillBatch.SetRowCellValue(row_index, DESTINATION, row["DESTINATION_NAME"].ToString());

                    try
                    {
                        //根据目的地带出网点
                        if (Utility.GetRowCount(dt_Destination) > 0)
                        {
                            DataRow[] rows = dt_Destination.Select("DESTINATION_NAME='" + row["DESTINATION_NAME"].ToString() + "'");
                            if (rows.Length > 0)
                            {
                                if (Utility.GetRowCount(dt_AllSite) > 0)
                                {
                                    DataRow[] rows1 = dt_AllSite.Select("SITE_NAME='" + rows[0]["SITE_NAME"].ToString() + "'");
                                    if (rows1.Length > 0)
                                    {
                                        gv_BillBatch.SetRowCellValue(row_index, DISPATCH_SITE, rows1[0]["SITE_NAME"].ToString());
                                        gv_BillBatch.SetRowCellValue(row_index, PATCH_SITE_BILL, rows1[0]["SITE_CODE"].ToString());
                                        //设置到达会计中心                                                                
                                        if (!string.IsNullOrWhiteSpace(rows1[0]["SUPERIOR_FINANCE_CENTER"].ToString()))
                                        {
                                            gv_BillBatch.SetRowCellValue(row_index, DISPATCH_FINANCE_CENTER, rows1[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // With no matching destination row, the user is told and the
                                // method returns. DESTINATION has already been written, and the
                                // dispatch cells keep their earlier values.
                                XtraMessageBox.Show("该目的地不存在！", "系统提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the filter lookups are shown in a message box instead of
                        // propagating to the editor event.
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // Clearing the destination also empties the dispatch site, its code and its
                    // finance center.
                    gv_BillBatch.SetRowCellValue(row_index, DESTINATION, "");
                    gv_BillBatch.SetRowCellValue(row_index, DISPATCH_SITE, "");
                    gv_BillBatch.SetRowCellValue(row_index, PATCH_SITE_BILL, "");
                    gv_BillBatch.SetRowCellValue(row_index, DISPATCH_FINANCE_CENTER, "");
                    

                }
            }
        }
        /// <summary>
        /// 文本框调用
        /// </summary>
        /// <param name="strType">调用类型</param>
        /// <param name="dt">要查询的数据源</param>
        /// <param name="sender"></param>
        /// <param name="code">查询编码字段</param>
        /// <param name="name">查询名称字段</param>
        private void txtLeave(string strType, DataTable dt, Object sender, string code, string name)
        {
            // Nothing happens unless the grid has a selected row. If the lookup table is empty,
            // even a blank entry leaves the cells unchanged.
            if (gv_BillBatch.GetSelectedRows().Length > 0)
            {
                DataRow dr = null;

                //当前行
                DataRow curRow = gv_BillBatch.GetDataRow(gv_BillBatch.FocusedRowHandle);
                if (curRow != null)
                {
                    //同步从内存表查询
                    if (Utility.GetRowCount(dt) > 0)
                    {
                        // The typed text is read from the editor that raised the event, not from
                        // the grid cell.
                        DevExpress.XtraEditors.TextEdit tx = (sender as DevExpress.XtraEditors.TextEdit);
                        string strValue = tx.Text;
                        if (!string.IsNullOrWhiteSpace(strValue))
                        {
                            DataRow[] rows = null;
                            DataRow[] rows1 = null;
                            // The code column is searched first with a contains match (LIKE
                            // '%value%'), and single quotes are doubled for the filter syntax. The
                            // name column is searched only when no code contains the text, and the
                            // first returned row wins. For example, "01" matches any code
                            // containing "01" before any name is tried.
                            rows = dt.Select(" " + code + " like '%" + strValue.Replace("'", "''") + "%'");
                            if (rows.Length > 0)
                            {
                                dr = rows[0];

                            }
                            else
                            {
                                rows1 = dt.Select(" " + name + " like '%" + strValue.Replace("'", "''") + "%'");
                                if (rows1.Length > 0)
                                {
                                    dr = rows1[0];
                                }
                            }
                            // dr is still null when neither search matched, so an unmatched entry
                            // reaches SetBillRowValue like a blank one and clears the cells for
                            // most types.
                            SetBillRowValue(dr, strType);
                        }
                        else
                        {
                            SetBillRowValue(null, strType);
                        }
                    }
                }
            }
        }
     
        #endregion

        #region GridControl事件
        private void gv_BillBatch_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
           /// <summary>
        /// 焦点行列变换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_BillBatch_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // The handlers run only when flg is 0 and revUnFocus is not 1. revUnFocus is reset
            // below whenever flg is 0, so a skip requested by Revocation covers one event.
            if (flg == 0)
            {
                if (revUnFocus != 1)
                {
                    if (gv_BillBatch.GetSelectedRows().Length > 0)
                    {
                        int curRowHandle = gv_BillBatch.FocusedRowHandle;
                        //编辑状态
                        string Edit = string.Empty;
                        if (gv_BillBatch.GetRowCellValue(curRowHandle, EDIT) == null)
                        {
                            Edit = "0";
                        }
                        else
                        {
                            Edit = gv_BillBatch.GetRowCellValue(curRowHandle, EDIT).ToString();
                        }
                            // On leaving the sender phone cell, dt_Cus is searched for an exact
                            // match on the trimmed phone, with quotes doubled. The first match
                            // fills the origin address, sender, company, customer name and
                            // customer code. If nothing matches, the row is left as it is.
                            if (e.PrevFocusedColumn == SEND_MAN_PHONE)
                            {
                                if (!string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(curRowHandle, SEND_MAN_PHONE).ToString()))
                                {
                                    if (Utility.GetRowCount(dt_Cus) > 0)
                                    {
                                        DataRow[] row = dt_Cus.Select("CUSTOMER_PHONE1='" + gv_BillBatch.GetRowCellValue(curRowHandle, SEND_MAN_PHONE).ToString().Trim().Replace("'", "''") + "'");
                                        if (row.Length > 0)
                                        {
                                            gv_BillBatch.SetRowCellValue(curRowHandle, SEND_ADDRESS, row[0]["CUSTOMER_ADDRESS"].ToString());
                                            gv_BillBatch.SetRowCellValue(curRowHandle, SEND_MAN, row[0]["CUSTOMER_LINKMAN"].ToString());
                                            gv_BillBatch.SetRowCellValue(curRowHandle, SEND_MAN_COMPANY, row[0]["CUSTOMER_FULL_NAME"].ToString());
                                            gv_BillBatch.SetRowCellValue(curRowHandle, CUSTOMER_NAME, row[0]["CUSTOMER_NAME"].ToString());
                                            gv_BillBatch.SetRowCellValue(curRowHandle, CUSTOMER_CODE, row[0]["CUSTOMER_CODE"].ToString());
                                        }
                                    }
                                }
                            }
                            // On leaving the collect amount, a positive value is copied into
                            // FREIGHT and the payment type becomes 到付. Zero or a negative value
                            // sets 现金. For example, 35 gives FREIGHT 35 and 到付. A null or DBNull
                            // amount leaves both cells untouched.
                            if (e.PrevFocusedColumn.Name == "TOPAYMENT")
                            {
                                //到付时自动更新运费和支付方式
                                if (gv_BillBatch.GetRowCellValue(curRowHandle, TOPAYMENT) != null && gv_BillBatch.GetRowCellValue(curRowHandle, TOPAYMENT) != DBNull.Value)
                                {
                                    double tmpTopayment = Convert.ToDouble(gv_BillBatch.GetRowCellValue(curRowHandle, TOPAYMENT));
                                    if (tmpTopayment > 0)
                                    {
                                        gv_BillBatch.SetFocusedRowCellValue(FREIGHT, tmpTopayment);
                                        gv_BillBatch.SetFocusedRowCellValue(PAYMENT_TYPE, "到付");
                                    }
                                    else
                                    {
                                        gv_BillBatch.SetFocusedRowCellValue(PAYMENT_TYPE, "现金");
                                    }
                                }
                            }
                            //回单号改变更新回单标志
                            if (e.PrevFocusedColumn.Name == "R_BILLCODE")
                            {
                                // The receipt flag follows the receipt bill code: "1" when a code
                                // is present, "0" when it is blank.
                                if (!string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(curRowHandle, R_BILLCODE).ToString()))
                                {
                                    gv_BillBatch.SetFocusedRowCellValue(BL_INDENTURE, "1");
                                }
                                else
                                {
                                    gv_BillBatch.SetFocusedRowCellValue(BL_INDENTURE, "0");
                                }
                            }
                            //点击件数弹出小件面子号输入页面
                            if (e.PrevFocusedColumn.Name == "PIECE_NUMBER")
                            {
                                // A non-numeric piece count parses as 0 and opens no dialog. A
                                // count of n ≥ 2 expects n − 1 comma-separated sub bill codes.
                                int num;
                                Int32.TryParse(Convert.ToString(gv_BillBatch.GetFocusedRowCellValue(PIECE_NUMBER)), out num);
                                if (num >= 2)
                                {
                                    // A blank BILL_CODE_SUB counts as zero existing sub-codes.
                                    string[] arrSub = new string[] { };

                                    if (!string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(curRowHandle, BILL_CODE_SUB).ToString()))
                                    {
                                        arrSub = gv_BillBatch.GetRowCellValue(curRowHandle, BILL_CODE_SUB).ToString().Split(',');
                                    }
                                    // The sub-code dialog opens only when the count is wrong. For
                                    // example, 3 pieces with "A,B" match and no dialog appears,
                                    // while 3 pieces with "A" open the dialog prefilled with "A".
                                    if (arrSub.Length != num - 1)
                                    {
                                        try
                                        {

                                            FrmWayBillEntrySon formSon = new FrmWayBillEntrySon(num.ToString(), arrSub);
                                            formSon.ShowDialog();
                                            // Only a non-blank result replaces the stored
                                            // sub-codes, with trailing commas trimmed. Closing the
                                            // dialog with no result keeps the old value.
                                            if (formSon.strResult != "" && !string.IsNullOrWhiteSpace(formSon.strResult))
                                            {
                                                gv_BillBatch.SetFocusedRowCellValue(BILL_CODE_SUB, formSon.strResult.TrimEnd(new char[] { ',' }));

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
                                        }
                                    }

                                }
                            }
                    }
                }
                // The Revocation skip is consumed here, whether or not the handlers ran.
                revUnFocus = 0;
            }
        }
        #endregion

        #region 继承主窗体的验证方法
        /// <summary>
        /// 逐行验证，便于灵动录入点击某行直接修改保存的情况
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool validateRow(int index)
        {
            //列验证，从第一列开始所有列一次校验
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_BillBatch.Columns)
            {
                //得到该列在当前行的值
                if (item.Visible)
                {
                    // A null cell is checked as an empty string.
                    string col = string.Empty;
                    if (gv_BillBatch.GetRowCellValue(index, item) == null)
                    {
                        col = "";
                    }
                    else
                    {
                        col = gv_BillBatch.GetRowCellValue(index, item).ToString();
                    }
                    // Visible columns are checked in the grid's column order, and hidden columns
                    // are skipped. ValidateRowValue returns non-blank text for a failure.
                    string y = ValidateRowValue(item.Name, col, index);//同步验证                
                    if (!string.IsNullOrWhiteSpace(y))
                    {
                        // The first failing column resets flg, focuses the row, shows its message
                        // and returns false. Later columns are not checked.
                        flg = 0;
                        gv_BillBatch.FocusedRowHandle = index;
                        XtraMessageBox.Show(y, "系统提示", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }

            // True is returned only when every visible column passed.
            return true;
        }
     
        #endregion


    }
}
