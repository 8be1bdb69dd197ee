/*
 * Abandons an audited batch-payment summary row on the bank-card payment audit form, and defines
 * the column layouts of the form's working DataTables. The abandon handler takes the focused grid
 * row and snapshots its status and operator fields. It also snapshots the status of every row in
 * dtCftBalanceDetail that shares its BATCH_NO, then stamps the new state locally. Depending on
 * BALANCE_TYPE it packs a summary table, a detail table and, for three of the four known types,
 * one extra form-level table into a DataSet, serializes it to JSON and posts it to a single server
 * method. Validation or server failures roll the local rows back through RestoreAbandonRows, so
 * the grid keeps the new state only after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

#region 列名信息描述
/*
 GUID                              收付明细GUID
 PAY_STATUS                        状态
 BATCH_NO                          编号
 BALANCE_ACCOUNT                   客户号
 BALANCE_TYPE                      费用类型
 BALANCE_MONEY                     转账金额
 BALANCE_CUR_MONEY                 转账手续费
 SOURCE_TYPE                       收付方式
 OPT_MAN                           登记人
 OPT_DATE                          登记时间
 OPT_SITE                          登记网点
 AUDIT_DATE                        审核时间
 AUDIT_MAN                         审核人
 FILE_NAME                         文件名称
 REMARK                            备注
 SITE_NAME                         归属网点
 HPROVINCE                         开户省份
 HCITY                             开户城市
 BANK                              开户银行
 ACCOUNT                           银行账号
 HOLDER                            开户名
 HACCOUNT_TYPE                     支付类型
 */
#endregion

namespace TALTARIA
{
    /// <summary>
    /// 批量付款（到银行卡）审核
    /// </summary>
    public partial class FrmBatchPayToBankCardAudit : BaseFrm
    {
        /// <summary>
        /// 废弃
        /// </summary>
        private void btn_Abandon_Click(object sender, EventArgs e)
        {
            // Everything runs inside one try block; the catch at the end closes the wait dialog
            // and logs, so the form stays usable.
            try
            {
                #region 操作

                // GetFocusedDataRow returns null when no grid row is focused; that case falls
                // through to the prompt at the end of the method.
                DataRow dr = gv_Balance.GetFocusedDataRow();

                if (dr != null)
                {
                    // Only rows whose PAY_STATUS is exactly the audited text may be abandoned;
                    // string Equals is an ordinal, case-sensitive comparison, so any other status
                    // text is rejected with a message.
                    if (dr["PAY_STATUS"].ToString().Equals("已审核"))
                    {
                        //提示
                        if (DialogResult.OK == XtraMessageBox.Show("确认废弃吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            // From here on, every path that ends the operation calls CloseWait
                            // before showing a message box, so the wait dialog never stays open
                            // behind a prompt.
                            ShowWait();

                            // Snapshot of the summary row before it is changed; the order is
                            // status, operator, site, date, and RestoreAbandonRows reads indexes 0
                            // to 3 in that same order, so both must change together.
                            object[] drOld = { dr["PAY_STATUS"], dr["OPT_MAN"], dr["OPT_SITE"], dr["OPT_DATE"] };
                            // Select returns references to the live rows of dtCftBalanceDetail,
                            // not copies, so drrOld lets the rollback reach exactly the rows the
                            // branches below modify.
                            DataRow[] drrOld = dtCftBalanceDetail.Select(" BATCH_NO='" + dr["BATCH_NO"].ToString() + "'");
                            // drrStatus[i] pairs with drrOld[i]; for example, a batch with three
                            // detail rows gives two arrays of length three, and the rollback
                            // restores by index.
                            object[] drrStatus = new object[drrOld.Length];
                            for (int i = 0; i < drrOld.Length; i++)
                            {
                                drrStatus[i] = drrOld[i]["PAY_STATUS"];
                            }

                            // The live row is stamped before the server call so that ImportRow
                            // below copies the new status, operator, site and time into the
                            // payload.
                            dr["PAY_STATUS"] = "已废除";
                            dr["OPT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["OPT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            // OPT_DATE is written as text in 24-hour year-month-day
                            // hour:minute:second form, not as a DateTime value.
                            dr["OPT_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                            // The branch is chosen by the exact BALANCE_TYPE text; a value
                            // matching none of the four falls to the final else, which rolls back
                            // and warns.
                            if (dr["BALANCE_TYPE"].ToString().Equals("退网点代收款"))
                            {
                                #region 退网点代收款

                                // Clone copies only the schema, so both temporary tables start
                                // empty and hold only this batch's rows.
                                DataTable dtCftBalanceTemp = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailTemp = dtCftBalanceDetail.Clone();
                                // dtGoodsTransferInfo is a form-level table reused on every click;
                                // clearing it drops rows left from an earlier abandon.
                                this.dtGoodsTransferInfo.Clear();

                                // Same filter as drrOld, so these are the same live rows; their
                                // status change below is undone through drrOld if any later step
                                // fails.
                                DataRow[] drr = dtCftBalanceDetail.Select(" BATCH_NO='" + dr["BATCH_NO"].ToString() + "'");
                                if (drr != null && drr.Length > 0)
                                {
                                    foreach (DataRow row in drr)
                                    {
                                        // One transfer row per detail row, keyed by the detail
                                        // GUID and marked refund failed; for three detail rows
                                        // this builds three transfer rows and imports three detail
                                        // rows.
                                        DataRow row1 = this.dtGoodsTransferInfo.NewRow();
                                        row1["GUID"] = row["GUID"].ToString();
                                        row1["STATUS"] = "退款失败";
                                        this.dtGoodsTransferInfo.Rows.Add(row1);

                                        // The live detail row is changed before ImportRow so that
                                        // the imported copy carries the refund-failed status.
                                        row["PAY_STATUS"] = "退款失败";
                                        dtCftBalanceDetailTemp.ImportRow(row);
                                    }
                                }

                                // The table names assigned below are what distinguish the tables
                                // inside the JSON payload built from this DataSet.
                                DataSet data = new DataSet();

                                // ImportRow copies the stamped summary row into the empty clone,
                                // so the count check after it sees one row.
                                dtCftBalanceTemp.ImportRow(dr);
                                if (Utility.GetRowCount(dtCftBalanceTemp) > 0)
                                {
                                    dtCftBalanceTemp.TableName = "TAB_CFT_BALANCE_UPT";
                                    data.Tables.Add(dtCftBalanceTemp);
                                }
                                else
                                {
                                    // Each failed check follows the same order: close the wait
                                    // dialog, undo the local stamping, warn, and return without
                                    // sending anything.
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // An empty detail table means no detail row in dtCftBalanceDetail
                                // shares this BATCH_NO, and the abandon is cancelled.
                                if (Utility.GetRowCount(dtCftBalanceDetailTemp) > 0)
                                {
                                    dtCftBalanceDetailTemp.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    data.Tables.Add(dtCftBalanceDetailTemp);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // The row count here equals the number of matching detail rows,
                                // since one transfer row was added per detail row.
                                if (Utility.GetRowCount(this.dtGoodsTransferInfo) > 0)
                                {
                                    this.dtGoodsTransferInfo.TableName = "TAB_GOODS_TRANSFER_UPT";
                                    data.Tables.Add(this.dtGoodsTransferInfo);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少代收货款转账登记信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // All three tables are serialized together and sent in a single
                                // call; Utility.IsTranOK on the returned DataSet decides between
                                // success and rollback.
                                string strData = JsonConvertHelper.MassDataSetConvertJson(data);
                                DataSet returnSet = HttpHelper.TransData(ServerName.CODEDESK, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strData);
                                //判断数据是否传入成功
                                if (Utility.IsTranOK(returnSet))
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("废除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    // On server rejection the live rows get their old values back,
                                    // so the grid again shows the row as audited.
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("废除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                // This cleanup runs after both success and server failure, but not
                                // after the early returns above.
                                dtCftBalanceTemp.Clear();
                                dtCftBalanceDetailTemp.Clear();
                                this.dtGoodsTransferInfo.Clear();
                                // Removing the tables detaches them from this DataSet; a DataTable
                                // can belong to only one DataSet, so leaving the form-level
                                // dtGoodsTransferInfo attached would make the next click's
                                // Tables.Add throw.
                                data.Tables.Remove(dtCftBalanceTemp);
                                data.Tables.Remove(dtCftBalanceDetailTemp);
                                data.Tables.Remove(this.dtGoodsTransferInfo);

                                #endregion
                            }
                            else if (dr["BALANCE_TYPE"].ToString().Equals("退客户代收款"))
                            {
                                #region 退客户代收款

                                DataTable dtCftBalanceTemp = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailTemp = dtCftBalanceDetail.Clone();
                                // dtGoodsCustomer is also a reused form-level table, so leftover
                                // rows from an earlier run are cleared first.
                                this.dtGoodsCustomer.Clear();

                                // Exactly one row is added here, whatever the detail count, and it
                                // carries the batch number in REMARK rather than detail GUIDs.
                                DataRow row2 = this.dtGoodsCustomer.NewRow();
                                row2["REMARK"] = dr["BATCH_NO"].ToString();
                                this.dtGoodsCustomer.Rows.Add(row2);

                                DataRow[] drr = dtCftBalanceDetail.Select(" BATCH_NO='" + dr["BATCH_NO"].ToString() + "'");
                                if (drr != null && drr.Length > 0)
                                {
                                    // In this branch the detail rows only get the refund-failed
                                    // status; no per-row entry is built for dtGoodsCustomer.
                                    foreach (DataRow row in drr)
                                    {
                                        row["PAY_STATUS"] = "退款失败";
                                        dtCftBalanceDetailTemp.ImportRow(row);
                                    }
                                }

                                DataSet data = new DataSet();

                                dtCftBalanceTemp.ImportRow(dr);
                                if (Utility.GetRowCount(dtCftBalanceTemp) > 0)
                                {
                                    dtCftBalanceTemp.TableName = "TAB_CFT_BALANCE_UPT";
                                    data.Tables.Add(dtCftBalanceTemp);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                if (Utility.GetRowCount(dtCftBalanceDetailTemp) > 0)
                                {
                                    dtCftBalanceDetailTemp.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    data.Tables.Add(dtCftBalanceDetailTemp);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // This check always passes in practice, because row2 was added to
                                // dtGoodsCustomer above.
                                if (Utility.GetRowCount(this.dtGoodsCustomer) > 0)
                                {
                                    // This table goes under a name ending in _DEL, while the other
                                    // tables in the payload end in _UPT.
                                    this.dtGoodsCustomer.TableName = "TAB_GOODS_CUSTOMER_DEL";
                                    data.Tables.Add(this.dtGoodsCustomer);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少代收货款直退登记信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // Same server method as the other branches; the table names in the
                                // payload are what differ per balance type.
                                string strData = JsonConvertHelper.MassDataSetConvertJson(data);
                                DataSet returnSet = HttpHelper.TransData(ServerName.CODEDESK, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strData);
                                //判断数据是否传入成功
                                if (Utility.IsTranOK(returnSet))
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("废除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("废除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                dtCftBalanceTemp.Clear();
                                dtCftBalanceDetailTemp.Clear();
                                this.dtGoodsCustomer.Clear();
                                data.Tables.Remove(dtCftBalanceTemp);
                                data.Tables.Remove(dtCftBalanceDetailTemp);
                                // dtGoodsCustomer is detached for the same reason as in the first
                                // branch: a form-level table cannot join the next click's DataSet
                                // while still attached here.
                                data.Tables.Remove(this.dtGoodsCustomer);

                                #endregion
                            }
                            else if (dr["BALANCE_TYPE"].ToString().Equals("退预付款"))
                            {
                                #region 退预付款

                                DataTable dtCftBalanceTemp = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailTemp = dtCftBalanceDetail.Clone();
                                // dtDetailApply is the reused form-level table for prepayment
                                // refunds; clearing it drops rows from earlier runs.
                                this.dtDetailApply.Clear();

                                DataRow[] drr = dtCftBalanceDetail.Select(" BATCH_NO='" + dr["BATCH_NO"].ToString() + "'");
                                if (drr != null && drr.Length > 0)
                                {
                                    foreach (DataRow row in drr)
                                    {
                                        // One apply row per detail row, keyed by the detail GUID
                                        // with refund-failed status, as in the first branch.
                                        DataRow row1 = this.dtDetailApply.NewRow();
                                        row1["GUID"] = row["GUID"].ToString();
                                        row1["STATUS"] = "退款失败";
                                        this.dtDetailApply.Rows.Add(row1);

                                        row["PAY_STATUS"] = "退款失败";
                                        dtCftBalanceDetailTemp.ImportRow(row);
                                    }
                                }

                                DataSet data = new DataSet();

                                dtCftBalanceTemp.ImportRow(dr);
                                if (Utility.GetRowCount(dtCftBalanceTemp) > 0)
                                {
                                    dtCftBalanceTemp.TableName = "TAB_CFT_BALANCE_UPT";
                                    data.Tables.Add(dtCftBalanceTemp);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                if (Utility.GetRowCount(dtCftBalanceDetailTemp) > 0)
                                {
                                    dtCftBalanceDetailTemp.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    data.Tables.Add(dtCftBalanceDetailTemp);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                if (Utility.GetRowCount(this.dtDetailApply) > 0)
                                {
                                    // The apply rows are sent under the _UPT name, with the same
                                    // schema CreateColumn2 defines.
                                    this.dtDetailApply.TableName = "TAB_BALANCE_APPLY_UPT";
                                    data.Tables.Add(this.dtDetailApply);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少预付款申请信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                string strData = JsonConvertHelper.MassDataSetConvertJson(data);
                                DataSet returnSet = HttpHelper.TransData(ServerName.CODEDESK, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strData);
                                //判断数据是否传入成功
                                if (Utility.IsTranOK(returnSet))
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("废除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("废除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                dtCftBalanceTemp.Clear();
                                dtCftBalanceDetailTemp.Clear();
                                this.dtDetailApply.Clear();
                                data.Tables.Remove(dtCftBalanceTemp);
                                data.Tables.Remove(dtCftBalanceDetailTemp);
                                // Detaching dtDetailApply keeps it free to be added to a new
                                // DataSet on the next abandon.
                                data.Tables.Remove(this.dtDetailApply);

                                #endregion
                            }
                            else if (dr["BALANCE_TYPE"].ToString().Equals("其它"))
                            {
                                #region 其它

                                // The other-type branch sends only the summary and detail tables,
                                // with no third form-level table.
                                DataTable dtCftBalanceTemp = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailTemp = dtCftBalanceDetail.Clone();

                                // With no matching detail rows, the detail check below fails and
                                // the stamping is rolled back.
                                DataRow[] drr = dtCftBalanceDetail.Select(" BATCH_NO='" + dr["BATCH_NO"].ToString() + "'");
                                if (drr != null && drr.Length > 0)
                                {
                                    foreach (DataRow row in drr)
                                    {
                                        row["PAY_STATUS"] = "退款失败";
                                        dtCftBalanceDetailTemp.ImportRow(row);
                                    }
                                }

                                DataSet data = new DataSet();

                                dtCftBalanceTemp.ImportRow(dr);
                                if (Utility.GetRowCount(dtCftBalanceTemp) > 0)
                                {
                                    dtCftBalanceTemp.TableName = "TAB_CFT_BALANCE_UPT";
                                    data.Tables.Add(dtCftBalanceTemp);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                if (Utility.GetRowCount(dtCftBalanceDetailTemp) > 0)
                                {
                                    dtCftBalanceDetailTemp.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    data.Tables.Add(dtCftBalanceDetailTemp);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // The payload holds two tables here, but it goes to the same
                                // server method as the three-table branches.
                                string strData = JsonConvertHelper.MassDataSetConvertJson(data);
                                DataSet returnSet = HttpHelper.TransData(ServerName.CODEDESK, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strData);
                                //判断数据是否传入成功
                                if (Utility.IsTranOK(returnSet))
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("废除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                    XtraMessageBox.Show("废除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                dtCftBalanceTemp.Clear();
                                dtCftBalanceDetailTemp.Clear();
                                // Both tables here are local clones, so removing them only mirrors
                                // the cleanup of the other branches.
                                data.Tables.Remove(dtCftBalanceTemp);
                                data.Tables.Remove(dtCftBalanceDetailTemp);

                                #endregion
                            }
                            else
                            {
                                // An unknown balance type sends nothing, but the row was already
                                // stamped, so it is rolled back before the warning.
                                CloseWait();
                                RestoreAbandonRows(dr, drOld, drrOld, drrStatus);
                                XtraMessageBox.Show("费用类型错误！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        // Rows in any other status leave the data untouched; no wait dialog was
                        // shown on this path.
                        XtraMessageBox.Show("只能废弃已审核的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Reached when GetFocusedDataRow returned null.
                    XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // CloseWait also runs when the exception came before ShowWait. The log gets
                // ex.ToString with the stack trace, while the user sees only ex.Message.
                CloseWait();
                LogHelper.Error("批量付款（到银行卡）审核页面废弃报错：" + ex.ToString());
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the snapshots back into the same live DataRow objects that were changed, undoing
        /// both the summary stamping and the detail refund-failed statuses.
        /// </summary>
        private void RestoreAbandonRows(DataRow dr, object[] drOld, DataRow[] drrOld, object[] drrStatus)
        {
            dr["PAY_STATUS"] = drOld[0];
            dr["OPT_MAN"] = drOld[1];
            dr["OPT_SITE"] = drOld[2];
            dr["OPT_DATE"] = drOld[3];
            // drrOld and drrStatus have the same length, since both were built from one Select
            // result, so index i always pairs a row with its own old status.
            for (int i = 0; i < drrOld.Length; i++)
            {
                drrOld[i]["PAY_STATUS"] = drrStatus[i];
            }
        }

        #region 定义转账登记datatable表结构

        /// <summary>
        /// Columns added without a type default to string; the money, order and flag columns are
        /// typed Double so they hold numeric values.
        /// </summary>
        private void CreateColumn()
        {
            dtBalanceDetail1.Columns.Add("GUID");
            dtBalanceDetail1.Columns.Add("SITE_NAME");//发生网点
            dtBalanceDetail1.Columns.Add("CENTER_NAME");//快件分拨中心
            dtBalanceDetail1.Columns.Add("BALANCE_TYPE");//费用类型
            dtBalanceDetail1.Columns.Add("BALANCE_CUR_MONEY", Type.GetType("System.Double"));//客户当前账户余额
            dtBalanceDetail1.Columns.Add("BALANCE_CONFIRM_MONEY", Type.GetType("System.Double"));//客户账上余额
            dtBalanceDetail1.Columns.Add("BILL_CODE");//单号
            dtBalanceDetail1.Columns.Add("BALANCE_MAN");//客户姓名
            dtBalanceDetail1.Columns.Add("REMARK");//备注
            dtBalanceDetail1.Columns.Add("BALANCE_DATE");//转账时间
            // The BALANCE_PRE_ columns repeat the meaning of the earlier balance columns under
            // another name, so both pairs exist side by side in the schema.
            dtBalanceDetail1.Columns.Add("BALANCE_PRE_CUR_MONEY", Type.GetType("System.Double"));//客户当前账户余额
            dtBalanceDetail1.Columns.Add("BALANCE_PRE_CONFIRM_MONEY", Type.GetType("System.Double"));//客户账上余额
            dtBalanceDetail1.Columns.Add("FINANCE_DATE");//财务日期
            dtBalanceDetail1.Columns.Add("SOURCE_TYPE");//收付方式
            dtBalanceDetail1.Columns.Add("BALANCE_BACK_CUR_MONEY", Type.GetType("System.Double"));//退款当前账户余额
            dtBalanceDetail1.Columns.Add("BALANCE_BACK_CONFIRM_MONEY", Type.GetType("System.Double"));//退款账上余额
            dtBalanceDetail1.Columns.Add("BALANCE_ORDER", Type.GetType("System.Double"));//排序标识
            dtBalanceDetail1.Columns.Add("BL_CONFIRM", Type.GetType("System.Double"));//账上/可用
            dtBalanceDetail1.Columns.Add("BALANCE_SITE");//客户结算归属网点
            dtBalanceDetail1.Columns.Add("BALANCE_MAN_CODE");//客户号
            dtBalanceDetail1.Columns.Add("SITEBK_NAME");//快件结算网点
        }

        #endregion

        #region 定义代收货款转账登记表结构

        /// <summary>
        /// These two column names must match the ones written in the first abandon branch (GUID and
        /// STATUS); a mismatch would throw when the row values are set.
        /// </summary>
        private void CreateColumn1()
        {
            dtGoodsTransferInfo.Columns.Add("GUID");
            dtGoodsTransferInfo.Columns.Add("STATUS");
        }

        #endregion

        #region 定义预付款定义datatable表结构

        /// <summary>
        /// This schema backs the rows built in the prepayment branch, which writes GUID and STATUS
        /// into each new row.
        /// </summary>
        private void CreateColumn2()
        {
            dtDetailApply.Columns.Add("GUID");//编号
            dtDetailApply.Columns.Add("STATUS");//处理状态
        }

        #endregion

        #region 定义代收货款客户登记表结构

        /// <summary>
        /// The only column is REMARK, which the customer refund branch fills with the batch number.
        /// </summary>
        private void CreateColumn3()
        {
            dtGoodsCustomer.Columns.Add("REMARK");//备注
        }

        #endregion

        #region 定义批量审核datatable表结构

        /// <summary>
        /// Most columns are text; the amount, fee, flag, account and type columns are typed Double
        /// so rows must supply numeric values for them.
        /// </summary>
        private void CreateColumn4()
        {
            dtZfbPlfk.Columns.Add("GUID");//GUID
            dtZfbPlfk.Columns.Add("BALANCE_DATE");//日期
            dtZfbPlfk.Columns.Add("BALANCE_TYPE");//费用类型
            dtZfbPlfk.Columns.Add("BALANCE_ACCOUNT");//客户号
            dtZfbPlfk.Columns.Add("BALANCE_MONEY", Type.GetType("System.Double"));//转账金额
            dtZfbPlfk.Columns.Add("REMARK");//备注	
            dtZfbPlfk.Columns.Add("CENTER_NAME");//快件分拨中心
            dtZfbPlfk.Columns.Add("SITE_NAME");//网点名称
            dtZfbPlfk.Columns.Add("BL_CONFIRM", Type.GetType("System.Double"));//账上/可用	
            dtZfbPlfk.Columns.Add("BL_CHARGE_FEE", Type.GetType("System.Double"));//手续费
            dtZfbPlfk.Columns.Add("BL_IMMEDIATELY", Type.GetType("System.Double"));//标准/快速	
            dtZfbPlfk.Columns.Add("BATCH_NO");//批次号
            dtZfbPlfk.Columns.Add("BANK");//开户银行
            dtZfbPlfk.Columns.Add("ACCOUNT");//银行账号
            dtZfbPlfk.Columns.Add("HOLDER");//开户名
            dtZfbPlfk.Columns.Add("BANK_ADDRESS");//开户支行
            dtZfbPlfk.Columns.Add("HACCOUNT_TYPE");//银行账户属性
            dtZfbPlfk.Columns.Add("HPROVINCE");//开户省份
            dtZfbPlfk.Columns.Add("HCITY");//开户城市	
            dtZfbPlfk.Columns.Add("HPHONE");//联系电话	
            dtZfbPlfk.Columns.Add("HOLDER_CARD_TYPE");//支付类型
            dtZfbPlfk.Columns.Add("HOLDER_CARD_NO");//身份证号
            dtZfbPlfk.Columns.Add("HOLDER_EMAIL");//附言
            dtZfbPlfk.Columns.Add("OPT_MAN");//登记员
            dtZfbPlfk.Columns.Add("OPT_DATE");//登记日期	
            dtZfbPlfk.Columns.Add("DK_DATE");//代扣日期
            dtZfbPlfk.Columns.Add("FILE_NAME");//文件名
            dtZfbPlfk.Columns.Add("ERROR_CODE");
            dtZfbPlfk.Columns.Add("BL_BILL", Type.GetType("System.Double"));//下账/错账	
            dtZfbPlfk.Columns.Add("BILLERR_REMARK");//错账原因
            dtZfbPlfk.Columns.Add("AUDIT_MAN");//审核员
            dtZfbPlfk.Columns.Add("AUDIT_DATE");//审核员日期
            // AUDIT_MONEY is added without a type, so it holds text, unlike the Double-typed
            // BALANCE_MONEY.
            dtZfbPlfk.Columns.Add("AUDIT_MONEY");//+下账/-扣款
            dtZfbPlfk.Columns.Add("BL_AUDIT", Type.GetType("System.Double"));//已下账/未下账
            dtZfbPlfk.Columns.Add("ALIPAY_SN");//支付宝交易流水号
            dtZfbPlfk.Columns.Add("PACKAGE_ID");//包裹标识
            dtZfbPlfk.Columns.Add("ACCOUNT_CODE", Type.GetType("System.Double"));//账户类型
            dtZfbPlfk.Columns.Add("USER_NAME");//支付宝账号
            dtZfbPlfk.Columns.Add("PASSWORD");//支付宝口令
            dtZfbPlfk.Columns.Add("TX_TYPE", Type.GetType("System.Double"));//对公对私
        }

        #endregion

        /// <summary>
        /// Disposes the component container only on explicit disposal, not from a finalizer, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
