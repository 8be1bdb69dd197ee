/*
 * Loads money-transfer rows for a chosen date, finance centre and site from the server and lets
 * the user mark each row in one of two exclusive check columns, BL_AUDIT or BL_BANK, by clicking
 * or with three bulk checkboxes. Save turns the changed BL_AUDIT rows into one balance batch, with
 * one summary row in dt_balance and one numbered row per payment in dt_balance_detail, and sends
 * that batch in a single request together with every changed grid row. dt_date is shared by all
 * handlers, and its change tracking decides what Save sends. The order is Load (which builds the
 * staging schemas once), then Serach to load and baseline the grid, then edits, then Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmGoodsPaymentFinancePayConfirm : BaseFrm
    {
        /// <summary>
        /// Grid data. BindGrid either replaces this reference with the server's table or clears its
        /// rows, then calls AcceptChanges, so GetChanges afterwards returns only the user's edits.
        /// </summary>
        DataTable dt_date = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Staging table for the BL_AUDIT rows picked in Save; it is refilled on every save and
        /// cleared after the server call whatever the result.
        /// </summary>
        DataTable dt_plfk = new DataTable();
        /// <summary>
        /// Holds the single summary row of a batch: its count, total and batch number.
        /// </summary>
        DataTable dt_balance = new DataTable();
        /// <summary>
        /// Holds one row per payment in the batch; each row carries the batch number, a five-digit
        /// detail number and the GUID of its source grid row.
        /// </summary>
        DataTable dt_balance_detail = new DataTable();

        public FrmGoodsPaymentFinancePayConfirm()
        {
            InitializeComponent();
        }

        private void FrmGoodsPaymentFinancePayConfirm_Load(object sender, EventArgs e)
        {
            // Defaults the query date to today so that BindGrid's required-date check passes
            // without user input.
            date_Hedge.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Site choices come from the local SQLite cache; the lookup is configured only when
            // rows exist, otherwise it is left unconfigured.
            DataTable dt_owner = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_owner) > 0)
            {
                cur_SiteName.SetButtonEditConfig(dt_owner, LocalDataType.TAB_SITE);
            }
            // Only TAB_SITE rows whose TYPE equals the finance-centre value are offered as
            // centres.
            DataTable dt_center = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");
            if (Utility.GetRowCount(dt_center) > 0)
            {
                cur_CenterName.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
            }
            // Runs once per form; adding a column name a second time to a DataTable throws
            // DuplicateNameException.
            CreateColumn();
        }

        /// <summary>
        /// 创建dt_plfk，dt_balance，dt_balance_detail列
        /// </summary>
        private void CreateColumn()
        {
            // Columns added without a type are strings, so every value copied in Save is stored
            // through ToString.
            dt_plfk.Columns.Add("GUID");
            dt_plfk.Columns.Add("BALANCE_DATE");//对账日期
            dt_plfk.Columns.Add("BALANCE_TYPE");//类型
            dt_plfk.Columns.Add("BALANCE_ACCOUNT");//对账账户
            dt_plfk.Columns.Add("BALANCE_MONEY",typeof(double));//对账金额
            dt_plfk.Columns.Add("REMARK");//备注
            dt_plfk.Columns.Add("CENTER_NAME");//对账财务中心
            dt_plfk.Columns.Add("SITE_NAME");//对账站点
            dt_plfk.Columns.Add("BL_CONFIRM",typeof(double));//确认金额
            dt_plfk.Columns.Add("BANK");//开户银行
            dt_plfk.Columns.Add("ACCOUNT");//银行账号
            dt_plfk.Columns.Add("HOLDER");//开户人
            dt_plfk.Columns.Add("BL_HOLD");//是否转账
            dt_plfk.Columns.Add("BANK_ADDRESS");//银行地址
            dt_plfk.Columns.Add("HACCOUNT_TYPE");//账户类型
            dt_plfk.Columns.Add("HPROVINCE");//省份
            dt_plfk.Columns.Add("HCITY");//城市
            dt_plfk.Columns.Add("OPT_MAN");//操作人
            dt_plfk.Columns.Add("OPT_DATE");//操作时间
            dt_plfk.Columns.Add("BANK_SUB");//银行卡网点

            dt_balance.Columns.Add("BATCH_NO");
            dt_balance.Columns.Add("CENTER_NAME");
            dt_balance.Columns.Add("BALANCE_DATE");
            dt_balance.Columns.Add("PAY_STATUS");
            dt_balance.Columns.Add("BALANCE_ACCOUNT");
            dt_balance.Columns.Add("BALANCE_TYPE");
            dt_balance.Columns.Add("PAYSIDE_TYPE");
            dt_balance.Columns.Add("BALANCE_NUMBER");
            dt_balance.Columns.Add("BALANCE_MONEY",typeof(double));
            dt_balance.Columns.Add("BALANCE_CUR_NUMBER");
            dt_balance.Columns.Add("BALANCE_CUR_MONEY");
            dt_balance.Columns.Add("BALANCE_FAIL_NUMBER");
            dt_balance.Columns.Add("BALANCE_FAIL_MONEY");
            dt_balance.Columns.Add("SOURCE_TYPE");
            dt_balance.Columns.Add("CREATE_MAN");
            dt_balance.Columns.Add("CREATE_SITE");
            dt_balance.Columns.Add("CREATE_DATE");
            dt_balance.Columns.Add("MODIFIER");
            dt_balance.Columns.Add("MODIFY_SITE");
            dt_balance.Columns.Add("MODIFY_DATE");
            dt_balance.Columns.Add("CONFIRM_MAN");
            dt_balance.Columns.Add("CONFIRM_SITE");
            dt_balance.Columns.Add("CONFIRM_DATE");
            dt_balance.Columns.Add("CONFIRM_REMARK");
            dt_balance.Columns.Add("PAY_TYPE");
            dt_balance.Columns.Add("FILE_NAME");
            dt_balance.Columns.Add("REMARK");

            dt_balance_detail.Columns.Add("GUID");
            dt_balance_detail.Columns.Add("BATCH_NO");
            dt_balance_detail.Columns.Add("PAY_DETAIL_NO");
            dt_balance_detail.Columns.Add("PAY_STATUS");
            dt_balance_detail.Columns.Add("OPT_DATE");
            dt_balance_detail.Columns.Add("SITE_NAME");
            // Typed as double because Save's Compute("SUM(BALANCE_MONEY)") cannot aggregate a
            // string column.
            dt_balance_detail.Columns.Add("BALANCE_MONEY",typeof(double));
            dt_balance_detail.Columns.Add("ACCOUNT");
            dt_balance_detail.Columns.Add("HOLDER");
            dt_balance_detail.Columns.Add("BANK");
            dt_balance_detail.Columns.Add("BANK_SUB");
            dt_balance_detail.Columns.Add("HPROVINCE");
            dt_balance_detail.Columns.Add("HCITY");
            dt_balance_detail.Columns.Add("HACCOUNT_TYPE");
            dt_balance_detail.Columns.Add("CREATE_DATE");
            dt_balance_detail.Columns.Add("CREATE_SITE");
            dt_balance_detail.Columns.Add("CREATE_MAN");
            dt_balance_detail.Columns.Add("OPT_SITE");
            dt_balance_detail.Columns.Add("OPT_MAN");
            dt_balance_detail.Columns.Add("REMARK");
            dt_balance_detail.Columns.Add("SOURCE_TYPE");
        }

        /// <summary>
        /// Search only reloads the grid, which also resets change tracking and discards unsaved
        /// marks.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        public override void Save()
        {
            try
            {
                // With an empty grid, Save returns without a message and leaves Istool unchanged.
                if (gv_Info1.DataRowCount < 1) return;
                // Moving focus and calling UpdateCurrentRow push any value still in an open cell
                // editor into dt_date before the changes are read.
                cur_SiteName.Focus();
                gv_Info1.UpdateCurrentRow();
                // GetChanges returns null when nothing changed since BindGrid's AcceptChanges, so
                // both the null case and the empty case count as nothing to save.
                DataTable dt_save = dt_date.GetChanges();
                if (dt_save == null || dt_save.Rows.Count == 0)
                {
                    XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DataView dv2 = new DataView(dt_save);
                // String comparison against '1'; only BL_AUDIT rows get balance records, while
                // BL_BANK rows travel to the server only inside dt_save.
                dv2.RowFilter = " BL_AUDIT='1'";
                DataTable zwdt = dv2.ToTable();
                string accountno = string.Empty;

                // Looks up the payment account of the user's own site; accountno stays empty
                // unless the reply has exactly one row and that row's SITE_NAME matches the user's
                // site.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dict.Add("ACCOUNT_TYPE", "付款账户");
                dict.Add("BL_CHECKOK", "1");
                string strJson = JsonConvertHelper.DicToTableJson(dict, "TAB_CFT_ACCOUNT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.MANAGESERVER, MethodName.qryTAB_CFT_ACCOUNT, strJson);
                if (Utility.IsTranOK(ds))
                {
                    if (ds.Tables.Contains("TAB_CFT_ACCOUNT"))
                    {
                        if (ds.Tables["TAB_CFT_ACCOUNT"].Rows.Count == 1 && ds.Tables["TAB_CFT_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                        {
                            accountno = ds.Tables["TAB_CFT_ACCOUNT"].Rows[0]["CFT_ACCOUNT"].ToString();
                        }
                    }
                }
                // Clears any rows left from an earlier attempt before copying in the current
                // selection.
                dt_plfk.Rows.Clear();
                foreach (DataRow drrow in zwdt.Rows)
                {
                    DataRow dr = dt_plfk.NewRow();
                    dr["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["BALANCE_TYPE"] = "退网点代收款";
                    dr["BALANCE_ACCOUNT"] = accountno;
                    dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                    dr["OPT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["OPT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The amount typed into the editable CUR_CONFIRM_MONEY column becomes the
                    // balance amount, stored as a string into the double column.
                    dr["BALANCE_MONEY"] = drrow["CUR_CONFIRM_MONEY"].ToString();
                    dr["REMARK"] = drrow["REMARK"].ToString();
                    dr["CENTER_NAME"] = drrow["CENTER_NAME"].ToString();
                    dr["SITE_NAME"] = drrow["SITE_NAME"].ToString();
                    dr["BANK"] = drrow["BANK"].ToString(); ;
                    dr["ACCOUNT"] = drrow["ACCOUNT"].ToString();
                    dr["HOLDER"] = drrow["HOLDER"].ToString();
                    dr["BANK_ADDRESS"] = string.Empty;
                    dr["HACCOUNT_TYPE"] = drrow["HACCOUNT_TYPE"].ToString();
                    dr["HPROVINCE"] = string.Empty;
                    dr["HCITY"] = string.Empty;
                    dr["BANK_SUB"] = drrow["BANK_SUB"].ToString();

                    // The GUID links each staged row, and later each detail row, back to its grid
                    // record.
                    dr["GUID"] = drrow["GUID"].ToString();
                    dt_plfk.Rows.Add(dr);
                }

                // Default batch number: the six-character yyMMdd date prefix followed by a
                // seven-digit suffix, thirteen characters in all.
                string batchno = System.DateTime.Now.ToString("yyMMdd") + "0000001";
                string detailno = string.Empty;
                Dictionary<string, string> dict1 = new Dictionary<string, string>();
                string strJson1 = JsonConvertHelper.DicToTableJson(dict1, "TAB_CFT_BALANCE_QRY");
                // The server's maximum batch number replaces the default only when the reply has
                // one row, the value is not "0" and its first six characters equal today's prefix.
                // A failed call or a missing table aborts the save before anything is sent.
                DataSet ds1 = HttpHelper.TransData(ServerName.MANAGESERVER, MethodName.qryTAB_CFT_BALANCEOfMAXBATCH_NO, strJson1);
                if (Utility.IsTranOK(ds1))
                {
                    if (ds1.Tables.Contains("TAB_CFT_BALANCE"))
                    {
                        if (ds1.Tables["TAB_CFT_BALANCE"].Rows.Count == 1)
                        {
                            if (!ds1.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString().Equals("0"))
                            {
                                if (ds1.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString().Substring(0, 6).Equals(System.DateTime.Now.ToString("yyMMdd")))
                                {
                                    batchno = ds1.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Dictionary<string, string> dict2 = new Dictionary<string, string>();
                string strJson2 = JsonConvertHelper.DicToTableJson(dict2, "TAB_CFT_BALANCE_DETAIL_QRY");
                // Detail numbering starts from the server's maximum detail number, or "00001" when
                // that value is "0" or no row comes back; a failed call or a missing table aborts
                // the save.
                DataSet ds2 = HttpHelper.TransData(ServerName.MANAGESERVER, MethodName.qryTAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO, strJson2);
                if (Utility.IsTranOK(ds2))
                {
                    if (ds2.Tables.Contains("TAB_CFT_BALANCE_DETAIL"))
                    {
                        if (ds2.Tables["TAB_CFT_BALANCE_DETAIL"].Rows.Count == 1)
                        {
                            if (ds2.Tables["TAB_CFT_BALANCE_DETAIL"].Rows[0]["MAXPAY_DETAIL_NO"].ToString().Equals("0"))
                            {
                                detailno = "00001";
                            }
                            else
                            {
                                detailno = ds2.Tables["TAB_CFT_BALANCE_DETAIL"].Rows[0]["MAXPAY_DETAIL_NO"].ToString();
                            }
                        }
                        else
                        {
                            detailno = "00001";
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询明细流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询明细流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Utility.GetRowCount(dt_plfk) > 0)
                {
                    foreach (DataRow drrow in dt_plfk.Rows)
                    {
                        DataRow dr = dt_balance_detail.NewRow();
                        dr["BATCH_NO"] = batchno;
                        // Left-pads to five digits. For example, "12" has length 2, so the loop
                        // runs three times and gives "00012". Values of five or more digits are
                        // kept as they are.
                        if (detailno.Length < 5)
                        {
                            int len = detailno.Length;
                            for (int j = 0; j < 5 - len; j++)
                            {
                                detailno = "0" + detailno;
                            }
                        }
                        dr["PAY_DETAIL_NO"] = detailno;
                        dr["PAY_STATUS"] = "已审核";
                        dr["OPT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["SITE_NAME"] = drrow["SITE_NAME"].ToString();
                        dr["BALANCE_MONEY"] = drrow["BALANCE_MONEY"].ToString();
                        dr["ACCOUNT"] = drrow["ACCOUNT"].ToString();
                        dr["HOLDER"] = drrow["HOLDER"].ToString(); ;
                        dr["BANK"] = drrow["BANK"].ToString();
                        dr["BANK_SUB"] = drrow["BANK_SUB"].ToString();
                        dr["HPROVINCE"] = drrow["HPROVINCE"].ToString();
                        dr["HCITY"] = drrow["HCITY"].ToString();
                        dr["HACCOUNT_TYPE"] = drrow["HACCOUNT_TYPE"].ToString();
                        dr["CREATE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["REMARK"] = drrow["REMARK"].ToString();
                        dr["GUID"] = drrow["GUID"].ToString();
                        dr["SOURCE_TYPE"] = "3";//代收款付款
                        dt_balance_detail.Rows.Add(dr);
                        // Advances the counter for the next row: "00012" parses to 12 and becomes
                        // "13", which the next pass pads to "00013". If parsing fails, detailno is
                        // left unchanged.
                        int k = 0;
                        if (int.TryParse(detailno, out k))
                        {
                            k++;
                            detailno = k.ToString();
                        }
                    }

                    // Builds a single summary row for the batch; its account comes from the first
                    // staged row, and every staged row carries the same accountno.
                    DataRow dra = dt_balance.NewRow();
                    dra["BATCH_NO"] = batchno;
                    dra["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                    dra["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dra["PAY_STATUS"] = "已审核";
                    dra["BALANCE_ACCOUNT"] = dt_plfk.Rows[0]["BALANCE_ACCOUNT"].ToString();
                    dra["BALANCE_TYPE"] = "退网点代收款";
                    dra["PAYSIDE_TYPE"] = "网点";
                    // Count and total are derived from the detail rows; for details of 100.5 and
                    // 200 the total is "300.5".
                    dra["BALANCE_NUMBER"] = dt_balance_detail.Rows.Count.ToString();
                    dra["BALANCE_MONEY"] = dt_balance_detail.Compute("SUM(BALANCE_MONEY)", "").ToString();
                    // The current and failed counters and amounts start at zero for a new batch.
                    dra["BALANCE_CUR_NUMBER"] = "0";
                    dra["BALANCE_CUR_MONEY"] = "0";
                    dra["BALANCE_FAIL_NUMBER"] = "0";
                    dra["BALANCE_FAIL_MONEY"] = "0";
                    dra["SOURCE_TYPE"] = "货款结算";
                    dra["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dra["CREATE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dra["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dt_balance.Rows.Add(dra);
                }
                else
                {
                    // Reached when no changed row has BL_AUDIT='1'. Saving continues only if some
                    // changed row has BL_BANK='1', and then the request carries empty balance
                    // tables plus dt_save.
                    DataRow[] drary1 = dt_save.Select(" BL_BANK='1'");
                    if (drary1.Length == 0)
                    {
                        XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Istool = false;
                        return;
                    }
                }
                // These table names label the three tables inside the DataSet passed to
                // MassDataSetConvertJson.
                dt_balance_detail.TableName = "TAB_CFT_BALANCE_DETAIL_ADD";
                dt_balance.TableName = "TAB_CFT_BALANCE_ADD";
                dt_save.TableName = "TAB_GOODS_TRANSFER_UPT";
                // A DataTable can belong to only one DataSet, so Tables.Add below would throw if
                // an earlier save ended in an exception before its removals at the bottom ran.
                if (dt_balance_detail.DataSet != null) dt_balance_detail.DataSet.Tables.Remove(dt_balance_detail);
                if (dt_balance.DataSet != null) dt_balance.DataSet.Tables.Remove(dt_balance);
                DataSet setdata = new DataSet();
                setdata.Tables.Add(dt_balance_detail);
                setdata.Tables.Add(dt_balance);
                setdata.Tables.Add(dt_save);
                // All three tables go to the server in one request.
                string strSetJson = JsonConvertHelper.MassDataSetConvertJson(setdata);
                DataSet dss = HttpHelper.TransData(ServerName.MANAGESERVER, MethodName.saveTAB_CFT_PLFKAndTAB_CFT_BALANCEAndTAB_CFT_BALANCE_DETAIL, strSetJson);
                if (Utility.IsTranOK(dss))
                {
                    // Staging and change tables are cleared on both outcomes, so a retry rebuilds
                    // everything from the grid.
                    dt_plfk.Rows.Clear();
                    dt_balance_detail.Rows.Clear();
                    dt_balance.Rows.Clear();
                    zwdt.Rows.Clear();
                    dt_save.Rows.Clear();

                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Istool = true;
                    // On success the grid is reloaded from the server, and the reload also resets
                    // change tracking.
                    Serach();
                }
                else
                {
                    dt_plfk.Rows.Clear();
                    dt_balance_detail.Rows.Clear();
                    dt_balance.Rows.Clear();
                    zwdt.Rows.Clear();
                    dt_save.Rows.Clear();
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                // Detaching the tables lets the next Save add them to a new DataSet.
                setdata.Tables.Remove(dt_balance_detail);
                setdata.Tables.Remove(dt_balance);
                setdata.Tables.Remove(dt_save);
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown, and Istool is set to false; tables already
                // added to setdata stay attached, which the checks above handle.
                LogHelper.Error("代收款付款登记保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        public override void Exit()
        {
            Istool = false;
            // Moving focus commits an open cell editor, so a value still being typed counts as an
            // unsaved change.
            cur_SiteName.Focus();
            if (Utility.GetRowCount(dt_date.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        private void gv_Info_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // BL_AUDIT and BL_BANK have AllowEdit set to false, so this click handler and the bulk
            // checkboxes are the only ways the grid changes them.
            if (e.Column == this.BL_AUDIT)
            {
                // Flips the cell between "0" and "1" based on the value it held when it was
                // clicked.
                gv_Info1.SetFocusedRowCellValue(BL_AUDIT, e.CellValue.ToString() == "0" ? "1" : "0");
                string value = e.CellValue.ToString();
                // value is the pre-toggle value from e, not the one just written; one branch
                // stamps the current user, the time and a status and sets the other check column
                // to "0", and the other branch blanks those fields.
                if (value == "1")
                {
                    gv_Info1.SetFocusedRowCellValue(AUDIT_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                    gv_Info1.SetFocusedRowCellValue(AUDIT_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_Info1.SetFocusedRowCellValue(AUDIT_DATE, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    gv_Info1.SetFocusedRowCellValue(STATUS, "申请中");
                    gv_Info1.SetFocusedRowCellValue(this.BL_BANK, "0");
                }
                else
                {
                    gv_Info1.SetFocusedRowCellValue(AUDIT_SITE, "");
                    gv_Info1.SetFocusedRowCellValue(AUDIT_MAN, "");
                    gv_Info1.SetFocusedRowCellValue(AUDIT_DATE, "");
                    gv_Info1.SetFocusedRowCellValue(STATUS, "申请中");
                }
            }
            else if (e.Column == this.BL_BANK)
            {
                // Mirrors the BL_AUDIT branch, but the stamping branch writes the refund-success
                // status and sets BL_AUDIT to "0".
                gv_Info1.SetFocusedRowCellValue(this.BL_BANK, e.CellValue.ToString() == "0" ? "1" : "0");
                string value = e.CellValue.ToString();
                if (value == "1")
                {
                    gv_Info1.SetFocusedRowCellValue(AUDIT_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                    gv_Info1.SetFocusedRowCellValue(AUDIT_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_Info1.SetFocusedRowCellValue(AUDIT_DATE, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    gv_Info1.SetFocusedRowCellValue(STATUS, "退款成功");
                    gv_Info1.SetFocusedRowCellValue(BL_AUDIT, "0");
                }
                else
                {
                    gv_Info1.SetFocusedRowCellValue(AUDIT_SITE, "");
                    gv_Info1.SetFocusedRowCellValue(AUDIT_MAN, "");
                    gv_Info1.SetFocusedRowCellValue(AUDIT_DATE, "");
                    gv_Info1.SetFocusedRowCellValue(STATUS, "申请中");
                }
            }
        }

        private void chk_CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_CheckAll.Checked)
            {
                // Unchecking the other two boxes raises their CheckedChanged events, but they act
                // only when checked, so the handlers do not loop.
                ck_AllBank.Checked = false;
                ck_AllUnCheck.Checked = false;
                // Writing to dt_date rows directly marks them Modified, so Save's GetChanges picks
                // them up. Unchecking this box does not undo the marks.
                foreach (DataRow dr in dt_date.Rows)
                {
                    dr["BL_AUDIT"] = 1;
                    dr["BL_BANK"] = 0;
                    dr["AUDIT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["AUDIT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["AUDIT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["STATUS"] = "申请中";
                }
            }
        }

        private void ck_AllBank_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_AllBank.Checked)
            {
                chk_CheckAll.Checked = false;
                ck_AllUnCheck.Checked = false;
                // Same pattern as the BL_AUDIT bulk select, but it marks every row for BL_BANK
                // with the refund-success status.
                foreach (DataRow dr in dt_date.Rows)
                {
                    dr["BL_BANK"] = 1;
                    dr["BL_AUDIT"] = 0;
                    dr["AUDIT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["AUDIT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["AUDIT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["STATUS"] = "退款成功";
                }
            }
        }

        private void ck_AllUnCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_AllUnCheck.Checked)
            {
                chk_CheckAll.Checked = false;
                ck_AllBank.Checked = false;
                // Resets every row to unmarked; these rows still count as changed for Save and
                // Exit.
                foreach (DataRow dr in dt_date.Rows)
                {
                    dr["BL_AUDIT"] = 0;
                    dr["BL_BANK"] = 0;
                    dr["AUDIT_SITE"] = "";
                    dr["AUDIT_MAN"] = "";
                    dr["AUDIT_DATE"] = "";
                    dr["STATUS"] = "申请中";
                }
            }
        }

        /// <summary>
        /// 显示Grid数据
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dicTJ = new Dictionary<string, string>();
                // A date is required; the field holds text, so a cleared date stops the query
                // here.
                if (string.IsNullOrWhiteSpace(date_Hedge.Text.Trim()))
                {
                    XtraMessageBox.Show("请选择日期", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_Hedge.Focus();
                    return;
                }
                dicTJ.Add("BALANCE_DATE", date_Hedge.Text.Trim());
                // The lookup controls' Tag values, set in the designer to CENTER_NAME and
                // SITE_NAME, double as the query keys.
                if (!string.IsNullOrWhiteSpace(cur_CenterName.Text.Trim()))
                {
                    dicTJ.Add(cur_CenterName.Tag.ToString(), cur_CenterName.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cur_SiteName.Text.Trim()))
                {
                    dicTJ.Add(cur_SiteName.Tag.ToString(), cur_SiteName.Text.Trim());
                }
                // Fixed filters return only confirmed rows that are still unmarked in both columns
                // and still carry the pending status.
                dicTJ.Add("BL_CONFIRM", "1");
                dicTJ.Add("BL_AUDIT", "0");
                dicTJ.Add("BL_BANK", "0");
                dicTJ.Add("STATUS", "申请中");

                string json = JsonConvertHelper.DicToTableJson(dicTJ, "TAB_GOODS_TRANSFER_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.MANAGESERVER, MethodName.qryTAB_GOODS_TRANSFERLeftTAB_BALANCE_ACCOUNT1, json);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result keeps the existing table object and its columns and only
                    // clears its rows; a non-empty result replaces the reference.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_date.Rows.Clear();
                    }
                    else
                    {
                        dt_date = ds.Tables[0];
                    }
                    // Clears any grid filter before rebinding so that none of the new rows are
                    // hidden.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_date;
                    gv_Info1.OptionsBehavior.Editable = true;
                    // Sets the baseline after binding, so the loaded rows do not count as changes
                    // in Save or Exit.
                    dt_date.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("寄件网点代收货款查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 数值全球-SpinEdit的验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemSpinEdit1_Validating(object sender, CancelEventArgs e)
        {
            // Non-numeric or negative input becomes "0"; e.Cancel is never set, so the editor
            // always lets focus leave.
            SpinEdit SP = (SpinEdit)sender;
            double value = 0;
            if (double.TryParse(SP.Text, out value))
            {
                if (value < 0)
                {
                    SP.Text = "0";
                }
            }
            else
            {
                SP.Text = "0";
            }
        }

        private void gv_Info_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Paints only the focused row salmon so that it stands out among the selected cells.
            if (e.RowHandle == gv_Info1.FocusedRowHandle)//选中的行
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
}
}
