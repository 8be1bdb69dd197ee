/*
 * Loads fee-adjustment rows from a spreadsheet into a grid, checks each row against waybill,
 * account, site and contract-area data, and commits the set through curDataSource1. Load builds
 * the dt_add schema, the list of allowed fee types and the contract-area employee set (ds_emp),
 * which Import and Save both read. Import validates each incoming row, fills derived values such
 * as the registering site, finance centres, destination type and old amount, and hands the row to
 * curDataSource1. Save rechecks every row in dt_add, adds rules that depend on the fee type, and
 * commits only if all rows pass. Both stop at the first failing row and report its 1-based row
 * number; Save also focuses the offending cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    public partial class FrmCostAdjustmentImport : BaseFrm
    {
        /// <summary>
        /// Table bound to curDataSource1 at load, with columns from Init. Save reads its rows and
        /// Exit checks it for changes. It is cleared at the start of each Import and after a
        /// successful commit.
        /// </summary>
        private DataTable dt_add = new DataTable();
        /// <summary>
        /// Allowed fee-type names, replaced at load. Import and Save both reject a row whose
        /// trimmed APPLY_TYPE is not in this list.
        /// </summary>
        ArrayList list = new ArrayList();
        /// <summary>
        /// Local SQLite access, used here only to look up destination sites in TAB_SITE by
        /// SITE_NAME.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Contract-area employees, fetched once at load. Import and Save match APPLY_SITERANGE and
        /// DEST_SITERANGE against EMPLOYEE_NAME in its first table, so changes made after the form
        /// opens are not seen until it is reopened.
        /// </summary>
        DataSet ds_emp = new DataSet();
        public FrmCostAdjustmentImport()
        {
            InitializeComponent();
        }
        //初始页面
        private void FrmCostAdjustmentImport_Load(object sender, EventArgs e)
        {
            // Init must run before the table is bound, and only once, because adding an existing
            // column name to a DataTable throws.
            Init();//初始化dt列
            // Only membership is checked, so order does not matter. Five of these names choose
            // where Import reads the old amount, and eight choose an extra rule branch in Save.
            // 中心间加收费用 gets only the common checks.
            string[] arry = { "派方加收费用", "中心间加收费用", "区内代收款调整", "区外代收款调整", "中心加收费用", "代取件费用", "到付款调整", "重量调整", "转退件费用" };
            list = new ArrayList(arry);

            //查询承包区员工
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("EMPLOYEE_TYPE", "承包区");
            string data = JsonConvertHelper.DicToTableJson(dic, "TAB_EMPLOYEE_QRY");
            // The request asks only for employees of type 承包区, and the reply is not checked here.
            // If the call fails, every later non-blank contract-area value fails its lookup.
            ds_emp = HttpHelper.TransData(ServerName.BASICS, MethodName.qryTAB_EMPLOYEE, data);
            //绑定数据源
            curDataSource1.DataSource = dt_add;

            // The still-empty table is marked unchanged, so Exit's GetChanges sees only rows added
            // after load.
            dt_add.AcceptChanges();
        }
        //导入
        public override void Import()
        {
            try
            {
                // A non-empty grid holds rows from an earlier import that were not saved, because
                // a successful Save clears dt_add. Answering No keeps those rows and cancels this
                // import.
                if (curDataSource1.Count > 0) //判断数据是否已经保存
                {
                    if (XtraMessageBox.Show("扫描数据尚未保存,需要覆盖吗？", "系统提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Existing rows are dropped before the dialog opens, so they are gone even if the
                // dialog returns no rows.
                dt_add.Clear();
                // Clone copies only the schema. gdt therefore starts empty with the same columns
                // and types as dt_add, including OLD_FEE and NEW_FEE as Double.
                DataTable gdt = dt_add.Clone();

                //加载Excle数据
                FrmExcelImport frm = new FrmExcelImport();
                // The dialog receives the empty table and the grid view. Whatever rows gdt holds
                // after the modal dialog closes are what gets validated below.
                frm.Gdt = gdt;
                frm.View = gv_FEE_APPLY;
                frm.ShowDialog();

                string ObjMessage = string.Empty;
                // If gdt is empty, for example because the dialog was closed without loading
                // anything, the import ends silently with no message.
                if (gdt != null && gdt.Rows.Count > 0)
                {
                    foreach (DataRow dr in gdt.Rows)
                    {
                        // Each row gets a fresh dictionary, keyed by dt_add column names, that
                        // collects the values passed to AddData.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        //行号用于提示：
                        int hh = gdt.Rows.IndexOf(dr);
                        // Messages use 1-based row numbers, so the row at index 0 is reported as
                        // 行号：1.
                        hh++;

                        //校验运单编号
                        string billCode = dr["BILL_CODE"].ToString().Trim();
                        // Every failed check shows a warning and returns, so validation stops at
                        // the first bad row. Rows from earlier iterations were already passed to
                        // AddData and stay in the grid.
                        if (string.IsNullOrWhiteSpace(billCode))
                        {
                            ObjMessage = "行号：" + hh + ", " + "运单编号不能为空！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // Regex.IsMatch succeeds when the pattern matches anywhere in
                            // billCode. Whether the whole code must match therefore depends on
                            // anchors in the pattern that Utility returns.
                            String rules = Utility.GetMainBillRules();
                            //运单规则验证
                            if (!System.Text.RegularExpressions.Regex.IsMatch(billCode, rules))
                            {
                                XtraMessageBox.Show("行号：" + hh + ", " + "运单编号规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        //判断运单是否录单
                        Dictionary<string, string> temDic = new Dictionary<string, string>();
                        temDic.Add("BILL_CODE", billCode);

                        String temqryDic1 = JsonConvertHelper.DicToTableJson(temDic, "TAB_BILL_QRY");
                        // Looks up the waybill on the WAYBILL service. The same reply is reused
                        // below to read the old amount for several fee types.
                        DataSet temdss1 = HttpHelper.TransData(ServerName.WAYBILL, MethodName.qryTAB_BILL, temqryDic1);
                        // The row is rejected only when the reply is OK and has no rows. If the
                        // call itself is not OK, the row continues without this check and without
                        // an old amount.
                        if (Utility.IsTranOK(temdss1) && Utility.GetRowCount(temdss1.Tables[0]) <= 0)
                        {
                            XtraMessageBox.Show("行号：" + hh + ", " + "此运单编号未录单：" + billCode + "！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }


                        // Old amount for the chosen fee type, read from the waybill or the account
                        // list. It stays empty for fee types not handled below.
                        string oldFee = "";
                        if (Utility.IsTranOK(temdss1))
                        {
                            if (Utility.GetRowCount(temdss1.Tables[0]) > 0)
                            {
                                // The comparison uses the untrimmed cell text. For 派方加收费用 the
                                // amount is OTHER_PAY_FEE from the first account-list row on the
                                // COST service; a failed or empty reply leaves it empty.
                                if (dr["APPLY_TYPE"].ToString() == "派方加收费用")//派方加收费用:获取账单表OTHER_PAY_FEE
                                {
                                    Dictionary<string, string> dicTemp = new Dictionary<string, string>();
                                    dicTemp.Add("BILL_CODE", billCode);
                                    string dataTemp = JsonConvertHelper.DicToTableJson(dicTemp, "TAB_ACCOUNT_LIST_QRY");
                                    DataSet dssTemp = HttpHelper.TransData(ServerName.COST, MethodName.qryTAB_ACCOUNT_LIST, dataTemp);
                                    if (Utility.IsTranOK(dssTemp))
                                    {
                                        if (Utility.GetRowCount(dssTemp) > 0)
                                        {
                                            oldFee = dssTemp.Tables[0].Rows[0]["OTHER_PAY_FEE"].ToString();
                                        }
                                    }
                                }
                                else if (dr["APPLY_TYPE"].ToString() == "区内代收款调整")
                                {
                                    // Both 代收款 adjustment types read GOODS_PAYMENT from the first
                                    // row of the waybill reply.
                                    oldFee = temdss1.Tables[0].Rows[0]["GOODS_PAYMENT"].ToString();
                                }
                                else if (dr["APPLY_TYPE"].ToString() == "区外代收款调整")
                                {
                                    oldFee = temdss1.Tables[0].Rows[0]["GOODS_PAYMENT"].ToString();
                                }
                                else if (dr["APPLY_TYPE"].ToString() == "到付款调整")
                                {
                                    // 到付款调整 reads TOPAYMENT and 重量调整 reads SETTLEMENT_WEIGHT, both
                                    // from the same waybill row.
                                    oldFee = temdss1.Tables[0].Rows[0]["TOPAYMENT"].ToString();
                                }
                                else if (dr["APPLY_TYPE"].ToString() == "重量调整")
                                {
                                    oldFee = temdss1.Tables[0].Rows[0]["SETTLEMENT_WEIGHT"].ToString();
                                }
                            }
                        }
                        // OLD_FEE is added only when non-blank. For other fee types the key is
                        // left out of dic instead of being set to an empty string in a Double
                        // column.
                        if (!string.IsNullOrWhiteSpace(oldFee.Trim()))
                        {
                            dic.Add("OLD_FEE", oldFee);
                        }

                        // BILL_CODE is stored as read from the cell, without trimming.
                        dic.Add("BILL_CODE", dr["BILL_CODE"].ToString());
                        //登记网点为当前用户所属网点
                        dic.Add("APPLY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        string destsite = dr["DEST_SITE"].ToString();
                        // Destination checks run in this order: the value is present, it is found
                        // in local TAB_SITE, and it differs from the registering site.
                        if (string.IsNullOrWhiteSpace(destsite))
                        {
                            ObjMessage = "行号：" + hh + ", " + "接收网点不能为空！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Single quotes are doubled so the name stays inside the quoted filter
                        // literal. For example, a name A'B becomes A''B.
                        DataSet temdss2 = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and SITE_NAME='" + destsite.Replace("'", "''") + "'");
                        if (!(Utility.GetRowCount(temdss2) > 0))
                        {
                            ObjMessage = "行号:" + hh + ", " + "接收网点不存在！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Exact string comparison with the user's OWNER_SITE, the same value
                        // stored as APPLY_SITE above.
                        if (destsite == BaseInfoCommon.CurrentUser.OWNER_SITE)
                        {
                            ObjMessage = "行号:" + hh + ", " + "接收网点不能等于登记网点！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        dic.Add("DEST_SITE", dr["DEST_SITE"].ToString());

                        //校验调整后金额
                        string newFee = dr["NEW_FEE"].ToString();
                        // A blank amount is reported on its own, before the numeric parse.
                        if (string.IsNullOrWhiteSpace(newFee))
                        {
                            ObjMessage = "行号：" + hh + ", " + "调整后金额不能为空！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        double d = 0;
                        // Double.TryParse uses the current culture: "12.5" parses to 12.5 and
                        // "abc" fails. Negative values pass here; Save rejects them for most fee
                        // types.
                        bool isDecimal = Double.TryParse(newFee, out d);
                        if (!isDecimal)
                        {
                            ObjMessage = "行号：" + hh + ", " + "调整后金额只能为数值类型！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The cell text is stored, not the parsed value d.
                        dic.Add("NEW_FEE", dr["NEW_FEE"].ToString());

                        //校验费用类型
                        if (string.IsNullOrWhiteSpace(dr["APPLY_TYPE"].ToString()))
                        {
                            ObjMessage = "行号：" + hh + ", " + "费用类型不能为空！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        //判断费用类型数据
                        if (!list.Contains(dr["APPLY_TYPE"].ToString().Trim()))
                        {
                            ObjMessage = "行号：" + hh + ", " + "费用类型不存在！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        dic.Add("APPLY_TYPE", dr["APPLY_TYPE"].ToString());

                        // APPLY_MEMO is copied without any check and may be empty.
                        dic.Add("APPLY_MEMO", dr["APPLY_MEMO"].ToString());
                        //登记方承包区
                        string rangeSite = dr["APPLY_SITERANGE"].ToString();
                        //接收方承包区
                        string destRangeSite = dr["DEST_SITERANGE"].ToString();
                        // Contract areas are optional. A blank value skips the lookup and leaves
                        // its key out of dic; a non-blank value must match an EMPLOYEE_NAME in
                        // ds_emp.
                        if (!string.IsNullOrWhiteSpace(rangeSite))
                        {
                            //判断承包区是否存在
                            DataRow[] drs = null;
                            if (Utility.IsTranOK(ds_emp))
                            {
                                if (Utility.GetRowCount(ds_emp.Tables[0]) > 0)
                                {
                                    // This filter also requires EMPLOYEE_TYPE='承包区' on the
                                    // matching row. The receiving-side lookup below matches on the
                                    // name only.
                                    drs = ds_emp.Tables[0].Select("EMPLOYEE_NAME='" + rangeSite.Replace("'", "''") + "' and EMPLOYEE_TYPE='承包区'");
                                }
                            }
                            // drs stays null when ds_emp's call failed or the table has no rows,
                            // so any non-blank area is then rejected.
                            if (drs == null || drs.Length == 0)
                            {
                                ObjMessage = "行号：" + hh + ", " + "登记承包区不存在！";
                                XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            dic.Add("APPLY_SITERANGE", dr["APPLY_SITERANGE"].ToString());
                        }
                        if (!string.IsNullOrWhiteSpace(destRangeSite))
                        {
                            //判断承包区是否存在
                            DataRow[] drs = null;
                            if (Utility.IsTranOK(ds_emp))
                            {
                                if (Utility.GetRowCount(ds_emp.Tables[0]) > 0)
                                {
                                    // Quotes are doubled here as well, so a name containing an
                                    // apostrophe does not break the filter expression.
                                    drs = ds_emp.Tables[0].Select("EMPLOYEE_NAME='" + destRangeSite.Replace("'", "''") + "'");
                                }
                            }
                            if (drs == null || drs.Length == 0)
                            {
                                ObjMessage = "行号：" + hh + ", " + "接收承包区不存在！";
                                XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            dic.Add("DEST_SITERANGE", dr["DEST_SITERANGE"].ToString());
                        }

                        // The applicant's name and finance centre come from the logged-in user,
                        // not from the spreadsheet.
                        dic.Add("APPLYER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dic.Add("APPLY_CENTERSITE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);

                        //获取接收方的财务中心、类型
                        string DestAccountTYPE = "";
                        string DestType = "";
                        // Repeats the TAB_SITE lookup from the existence check and reads
                        // SUPERIOR_FINANCE_CENTER and TYPE from the first match. Save later
                        // compares these stored values in its 代收款 and 中心加收费用 rules.
                        DataSet destDs = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and SITE_NAME='" + destsite.Replace("'", "''") + "'");
                        if (Utility.GetRowCount(destDs) > 0 && destDs.Tables[0].Rows.Count > 0)
                        {
                            DestAccountTYPE = destDs.Tables[0].Rows[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            DestType = destDs.Tables[0].Rows[0]["TYPE"].ToString();
                        }
                        // Empty strings are stored when the lookup returns no rows.
                        dic.Add("DEST_TYPE", DestType);
                        dic.Add("DEST_CENTERSITE", DestAccountTYPE);
                        // Only the keys placed in dic are passed, so OLD_FEE and the contract-area
                        // keys are present only when they were filled above.
                        curDataSource1.AddData(dic);
                    }
                    // Editing is turned on only after every row has passed. The designer starts
                    // the grid read-only, and an early return above leaves that setting unchanged.
                    gv_FEE_APPLY.OptionsBehavior.Editable = true;
                    gv_FEE_APPLY.OptionsBehavior.ReadOnly = false;
                    gv_FEE_APPLY.MoveFirst();

                    XtraMessageBox.Show("数据导入成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a service call, ends the import. Rows already
                // added stay in the grid.
                LogHelper.Error("导入费用出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //删除
        public override void Delete()
        {
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                // Deletion goes through curDataSource1 only after the user confirms with OK.
                // Cancel leaves every row unchanged.
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //保存
        public override void Save()
        {
            try
            {
                // Save does nothing when curDataSource1 holds no rows.
                if (curDataSource1.Count <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Moving focus across two columns closes any open cell editor and posts its value,
                // so the loop below reads the latest edits in dt_add.
                ColumnView gridView = gc_FEE_APPLY.FocusedView as ColumnView;
                gridView.FocusedColumn = gridView.Columns["BILL_CODE"];
                gridView.FocusedColumn = gridView.Columns["APPLY_SITE"];
                string ObjMessage = string.Empty;
                // Every row is checked again because cells can be edited after import. The first
                // failure shows a message, focuses and selects the offending cell, and returns
                // without committing any row.
                foreach (DataRow dr in dt_add.Rows)
                {
                    //行号用于提示：
                    int hh = dt_add.Rows.IndexOf(dr);
                    // hh is 1-based for the message and is decremented back to the dt_add index
                    // before it is used as the grid row handle. For example, the row at index 2 is
                    // reported as 行号:3 and focused at handle 2.
                    hh++;

                    //校验运单编号
                    string billCode = dr["BILL_CODE"].ToString().Trim();
                    if (string.IsNullOrWhiteSpace(billCode))
                    {
                        ObjMessage = "行号:" + hh + ", " + "运单编号不能为空！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // index keeps the previously focused row so that its cell in this column
                        // can be unselected before the bad cell is selected. The same pattern
                        // repeats for every later check.
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.BILL_CODE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.BILL_CODE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.BILL_CODE, hh, this.BILL_CODE);
                        return;
                    }
                    else
                    {
                        String rules = Utility.GetMainBillRules();
                        //运单规则验证
                        if (!System.Text.RegularExpressions.Regex.IsMatch(billCode, rules))
                        {
                            XtraMessageBox.Show("行号:" + hh + ", " + "运单编号规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.BILL_CODE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.BILL_CODE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.BILL_CODE, hh, this.BILL_CODE);
                            return;
                        }
                    }

                    //判断运单是否录单
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", billCode);
                    String qryConditionBusSite1 = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
                    DataSet ds1 = HttpHelper.TransData(ServerName.WAYBILL, MethodName.qryTAB_BILL, qryConditionBusSite1);
                    // As in Import, the row is rejected only when the reply is OK and has no rows;
                    // a failed call lets the row continue.
                    if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1.Tables[0]) <= 0)
                    {
                        XtraMessageBox.Show("行号:" + hh + ", " + "此运单编号未录单：" + billCode + "！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.BILL_CODE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.BILL_CODE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.BILL_CODE, hh, this.BILL_CODE);
                        return;
                    }


                    //校验网点
                    string destsite = dr["DEST_SITE"].ToString();
                    if (string.IsNullOrWhiteSpace(destsite))
                    {
                        ObjMessage = "行号:" + hh + ", " + "接收网点不能为空！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                        return;
                    }

                    // The site is looked up in local TAB_SITE again because DEST_SITE can be
                    // edited in the grid after import, while APPLY_SITE cannot.
                    DataSet temdss2 = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and SITE_NAME='" + destsite.Replace("'", "''") + "'");
                    if (!(Utility.GetRowCount(temdss2) > 0))
                    {
                        ObjMessage = "行号:" + hh + ", " + "接收网点不存在！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                        return;
                    }
                    // The comparison uses the current user's site, not the row's stored
                    // APPLY_SITE.
                    if (destsite == BaseInfoCommon.CurrentUser.OWNER_SITE)
                    {
                        ObjMessage = "行号:" + hh + ", " + "接收网点不能等于登记网点！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                        return;
                    }


                    if (string.IsNullOrWhiteSpace(dr["NEW_FEE"].ToString()))
                    {
                        ObjMessage = "行号:" + hh + ", " + "调整后金额不能为空！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.NEW_FEE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.NEW_FEE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.NEW_FEE, hh, this.NEW_FEE);
                        return;
                    }
                    //校验新金额
                    string newFee = dr["NEW_FEE"].ToString();
                    double d = 0;
                    // d keeps the parsed amount for the sign checks in the fee-type branches
                    // below.
                    bool isDecimal = Double.TryParse(newFee, out d);
                    if (!isDecimal)
                    {
                        ObjMessage = "行号:" + hh + ", " + "调整后金额只能为数值类型！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.NEW_FEE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.NEW_FEE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.NEW_FEE, hh, this.NEW_FEE);
                        return;
                    }

                    //费用类型
                    if (string.IsNullOrWhiteSpace(dr["APPLY_TYPE"].ToString()))
                    {
                        ObjMessage = "行号:" + hh + ", " + "费用类型不能为空！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.APPLY_TYPE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.APPLY_TYPE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.APPLY_TYPE, hh, this.APPLY_TYPE);
                        return;
                    }
                    //判断费用类型数据
                    if (!list.Contains(dr["APPLY_TYPE"].ToString().Trim()))
                    {
                        ObjMessage = "行号:" + hh + ", " + "费用类型不存在！";
                        XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        int index = gv_FEE_APPLY.FocusedRowHandle;
                        --hh;
                        gv_FEE_APPLY.FocusedRowHandle = hh;
                        this.gv_FEE_APPLY.FocusedColumn = this.APPLY_TYPE;
                        this.gv_FEE_APPLY.UnselectCell(index, this.APPLY_TYPE);
                        this.gv_FEE_APPLY.SelectCells(hh, this.APPLY_TYPE, hh, this.APPLY_TYPE);
                        return;
                    }
                    string rangeSite = dr["APPLY_SITERANGE"].ToString();
                    string destRangeSite = dr["DEST_SITERANGE"].ToString();
                    if (!string.IsNullOrWhiteSpace(rangeSite))
                    {
                        //判断承包区是否存在
                        DataRow[] drs = null;
                        if (Utility.IsTranOK(ds_emp))
                        {
                            if (Utility.GetRowCount(ds_emp.Tables[0]) > 0)
                            {
                                // This lookup matches EMPLOYEE_NAME only, without the
                                // EMPLOYEE_TYPE condition that Import uses for the registering
                                // area.
                                drs = ds_emp.Tables[0].Select("EMPLOYEE_NAME='" + rangeSite.Replace("'", "''") + "'");
                            }
                        }
                        if (drs == null || drs.Length == 0)
                        {
                            ObjMessage = "行号:" + hh + ", " + "登记承包区不存在！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.APPLY_SITERANGE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.APPLY_SITERANGE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.APPLY_SITERANGE, hh, this.APPLY_SITERANGE);
                            return;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(destRangeSite))
                    {
                        //判断承包区是否存在
                        DataRow[] drs = null;
                        if (Utility.IsTranOK(ds_emp))
                        {
                            if (Utility.GetRowCount(ds_emp.Tables[0]) > 0)
                            {
                                drs = ds_emp.Tables[0].Select("EMPLOYEE_NAME='" + destRangeSite.Replace("'", "''") + "'");
                            }
                        }
                        if (drs == null || drs.Length == 0)
                        {
                            ObjMessage = "行号:" + hh + ", " + "接收承包区不存在！";
                            XtraMessageBox.Show(ObjMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITERANGE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITERANGE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITERANGE, hh, this.DEST_SITERANGE);
                            return;
                        }
                    }

                    //获取选择类型的、网点的中心
                    string apply_CenterSite = dr["APPLY_CENTERSITE"].ToString();
                    // The centre values and DEST_TYPE are the ones stored at import time. They are
                    // not looked up again here, so editing DEST_SITE in the grid does not change
                    // them.
                    string dest_CenterSite = dr["DEST_CENTERSITE"].ToString();
                    //登记方网点
                    string apply_siteName = dr["APPLY_SITE"].ToString();
                    //获取登记方网点类型
                    string apply_Type = BaseInfoCommon.CurrentUser.TYPE;
                    //获取接收方网点类型
                    string dest_Type = dr["DEST_TYPE"].ToString();
                    //派方加收费用可以选择任意类型的网点
                    string apply_Type2 = dr["APPLY_TYPE"].ToString();
                    // 派方加收费用, 到付款调整 and 重量调整 require the bill's sender on one side and a
                    // non-negative amount. 中心间加收费用 matches no branch, so only the checks above
                    // apply to it.
                    if (apply_Type2 == "派方加收费用" || apply_Type2 == "到付款调整" || apply_Type2 == "重量调整")
                    {
                        //查询账单信息
                        Dictionary<string, string> dicTemp = new Dictionary<string, string>();
                        dicTemp.Add("BILL_CODE", dr["BILL_CODE"].ToString());
                        string dataTemp = JsonConvertHelper.DicToTableJson(dicTemp, "TAB_ACCOUNT_LIST_QRY");
                        DataSet dssTemp = HttpHelper.TransData(ServerName.COST, MethodName.qryTAB_ACCOUNT_LIST, dataTemp);

                        string supSendSite = "";
                        string supSendSiteCenter = "";
                        string dispatchSite = "";
                        // If the COST query fails or returns no rows, all three values stay empty.
                        // The check below can then pass only when a compared site name is itself
                        // empty.
                        if (Utility.IsTranOK(dssTemp) && Utility.GetRowCount(dssTemp) > 0)
                        {
                            supSendSite = dssTemp.Tables[0].Rows[0]["SEND_SITE"].ToString();//寄件网点
                            supSendSiteCenter = dssTemp.Tables[0].Rows[0]["SEND_FINANCE_CENTER"].ToString();//寄件中心
                            dispatchSite = dssTemp.Tables[0].Rows[0]["DISPATCH_SITE"].ToString();//派送网点
                        }
                        //登记方或接收方必须为账单的寄件网点或寄件网点中心
                        if (!apply_siteName.Equals(supSendSite) && !apply_siteName.Equals(supSendSiteCenter) && !destsite.Equals(supSendSite) && !destsite.Equals(supSendSiteCenter))
                        {
                            XtraMessageBox.Show("行号:" + hh + ", " + "登记方或接收方必须有一方为账单中的寄件网点(或中心)！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                            return;
                        }

                        // Zero passes; only amounts below zero are rejected. Import does not check
                        // the sign.
                        if (d < 0)
                        {
                            XtraMessageBox.Show("行号:" + hh + ", " + "调整后金额只能为正！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.NEW_FEE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.NEW_FEE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.NEW_FEE, hh, this.NEW_FEE);
                            return;
                        }
                    }
                    else if (apply_Type2 == "区内代收款调整")
                    {
                        // 区内代收款调整 requires equal stored centres, so a row from centre A to centre
                        // A passes and one from A to B is rejected. 区外代收款调整 below applies the
                        // exact opposite rule.
                        if (!apply_CenterSite.Equals(dest_CenterSite))
                        {
                            XtraMessageBox.Show("行号:" + hh + ", " + "只能登记本中心之内流转的代收款调整！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                            return;
                        }
                        if (d < 0)
                        {
                            XtraMessageBox.Show("行号:" + hh + ", " + "调整后金额只能为正！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.NEW_FEE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.NEW_FEE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.NEW_FEE, hh, this.NEW_FEE);
                            return;
                        }
                    }
                    else if (apply_Type2 == "区外代收款调整")
                    {
                        // Rows whose stored centres are equal are rejected here, including the
                        // case where both are empty.
                        if (apply_CenterSite.Equals(dest_CenterSite))
                        {
                            XtraMessageBox.Show("行号:" + hh + ", " + "只能登记跨中心之间流转代收款调整！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                            return;
                        }
                        if (d < 0)
                        {
                            XtraMessageBox.Show("行号:" + hh + ", " + "调整后金额只能为正！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            int index = gv_FEE_APPLY.FocusedRowHandle;
                            --hh;
                            gv_FEE_APPLY.FocusedRowHandle = hh;
                            this.gv_FEE_APPLY.FocusedColumn = this.NEW_FEE;
                            this.gv_FEE_APPLY.UnselectCell(index, this.NEW_FEE);
                            this.gv_FEE_APPLY.SelectCells(hh, this.NEW_FEE, hh, this.NEW_FEE);
                            return;
                        }
                    }
                    else if (apply_Type2 == "中心加收费用" || apply_Type2 == "代取件费用" || apply_Type2 == "转退件费用")
                    {
                        if (apply_Type2 == "中心加收费用")
                        {
                            // The row passes only when one side is a centre and the other a site:
                            // apply_Type containing 中心 with dest_Type containing 网点, or the
                            // reverse. For example, two types that both contain 网点 fail both
                            // halves and are rejected.
                            if ((!apply_Type.Contains("中心") || !dest_Type.Contains("网点")) && (!apply_Type.Contains("网点") || !dest_Type.Contains("中心")))
                            {
                                XtraMessageBox.Show("行号:" + hh + ", " + "登记方和接收方必须一方为财务中心另一方为网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                int index = gv_FEE_APPLY.FocusedRowHandle;
                                --hh;
                                gv_FEE_APPLY.FocusedRowHandle = hh;
                                this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                                this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                                this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                                return;
                            }
                        }

                        // Fetches balance accounts with BL_OPEN set to 1 from the COST service.
                        // For 中心加收费用, 代取件费用 and 转退件费用, both the registering and the receiving site
                        // must appear in it by SITE_NAME.
                        Dictionary<string, string> dicPay = new Dictionary<string, string>();
                        dicPay.Add("BL_OPEN", "1");
                        string dataPay = JsonConvertHelper.DicToTableJson(dicPay, "TAB_BALANCE_ACCOUNT_QRY");
                        DataSet dssPay = HttpHelper.TransData(ServerName.COST, MethodName.qryTAB_BALANCE_ACCOUNT, dataPay);
                        DataTable dtPay = new DataTable();
                        // When the call is not OK, all prepayment checks are skipped and the row
                        // passes.
                        if (Utility.IsTranOK(dssPay))
                        {
                            if (Utility.GetRowCount(dssPay) < 0)
                            {
                                XtraMessageBox.Show("行号:" + hh + ", " + "登记方和接收方必须都开通预付款！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                int index = gv_FEE_APPLY.FocusedRowHandle;
                                --hh;
                                gv_FEE_APPLY.FocusedRowHandle = hh;
                                this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                                this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                                this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                                return;
                            }
                            dtPay = dssPay.Tables[0];
                            // An OK reply with no rows rejects the row with the message that both
                            // sides must have prepayment opened.
                            if (Utility.GetRowCount(dtPay) > 0)
                            {
                                DataRow[] drs = null;

                                // The registering site is checked before the receiving site, so
                                // when both are missing only the registering side is reported.
                                drs = dtPay.Select("SITE_NAME='" + apply_siteName.Replace("'", "''") + "'");
                                if (drs == null || drs.Length == 0)
                                {
                                    XtraMessageBox.Show("行号:" + hh + ", " + "登记方必须开通预付款！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    int index = gv_FEE_APPLY.FocusedRowHandle;
                                    --hh;
                                    gv_FEE_APPLY.FocusedRowHandle = hh;
                                    this.gv_FEE_APPLY.FocusedColumn = this.APPLY_SITE;
                                    this.gv_FEE_APPLY.UnselectCell(index, this.APPLY_SITE);
                                    this.gv_FEE_APPLY.SelectCells(hh, this.APPLY_SITE, hh, this.APPLY_SITE);
                                    return;
                                }
                                drs = dtPay.Select("SITE_NAME='" + destsite.Replace("'", "''") + "'");
                                if (drs == null || drs.Length == 0)
                                {
                                    XtraMessageBox.Show("行号:" + hh + ", " + "接收方必须开通预付款！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    int index = gv_FEE_APPLY.FocusedRowHandle;
                                    --hh;
                                    gv_FEE_APPLY.FocusedRowHandle = hh;
                                    this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                                    this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                                    this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("行号:" + hh + ", " + "登记方和接收方必须都开通了预付款！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                int index = gv_FEE_APPLY.FocusedRowHandle;
                                --hh;
                                gv_FEE_APPLY.FocusedRowHandle = hh;
                                this.gv_FEE_APPLY.FocusedColumn = this.DEST_SITE;
                                this.gv_FEE_APPLY.UnselectCell(index, this.DEST_SITE);
                                this.gv_FEE_APPLY.SelectCells(hh, this.DEST_SITE, hh, this.DEST_SITE);
                                return;
                            }
                        }
                    }
                }
                // Reached only after every row has passed. The rows are committed through
                // curDataSource1 to TAB_FEE_APPLY using the saveTAB_FEE_APPLY method name.
                DataSet ds = curDataSource1.CommitData("TAB_FEE_APPLY", "saveTAB_FEE_APPLY");
                if (Utility.IsTranOK(ds))
                {
                    // dt_add is cleared only on success; after a failure the rows stay so the user
                    // can retry.
                    dt_add.Clear();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存导入费用出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //退出
        public override void Exit()
        {
            // Only rows added or changed since the last AcceptChanges count. Load accepts the
            // empty table, so rows still in dt_add trigger the prompt.
            if (dt_add != null && Utility.GetRowCount(dt_add.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }
        //导出
        public override void Export()
        {
            // Export is handed entirely to curDataSource1, with the form's Name passed in.
            curDataSource1.ExportData(this.Name);
        }
        //初始化dt列
        private void Init()
        {
            // All columns are strings except OLD_FEE and NEW_FEE, which are Double. Save reads
            // APPLY_CENTERSITE, DEST_CENTERSITE and DEST_TYPE from here for its cross-side rules.
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("APPLY_SITE");
            dt_add.Columns.Add("DEST_SITE");
            dt_add.Columns.Add("OLD_FEE", Type.GetType("System.Double"));
            dt_add.Columns.Add("NEW_FEE", Type.GetType("System.Double"));
            dt_add.Columns.Add("APPLY_TYPE");
            dt_add.Columns.Add("APPLY_MEMO");
            dt_add.Columns.Add("APPLY_SITERANGE");
            dt_add.Columns.Add("DEST_SITERANGE");
            dt_add.Columns.Add("APPLYER");
            dt_add.Columns.Add("APPLY_DATE");
            dt_add.Columns.Add("APPLY_CENTERSITE");//[登记方网点中心]
            dt_add.Columns.Add("DEST_CENTERSITE");//[接收方网点中心]
            dt_add.Columns.Add("DEST_TYPE");//[接收方网点类型] -用于判断必须有一方为网点
        }

        private void gv_FEE_APPLY_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Releases curDataSource1's row lock each time focus is about to leave a row; the
            // designer starts it with CurLockRow true. e.Allow is left untouched, so leaving the
            // row is never blocked here.
            curDataSource1.SetLockRow(false);
        }
    }
}
