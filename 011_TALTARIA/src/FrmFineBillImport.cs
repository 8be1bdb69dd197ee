/*
 * Loads reference data, lets the user bring fine and reward rows in from Excel, and saves the rows
 * that pass validation to the FINE server. On Load, site rows come from the local SQLite store,
 * fine types come from the server for the user's finance center, and the user's department comes
 * from the local employee table. Init then builds dt_AMERCE, which is bound to the grid through
 * curDataSource1. Import checks each Excel row and adds the good ones through curDataSource1. Save
 * checks every grid row again, sends the passing rows in one request and, on success, leaves only
 * the failed rows in the grid. dt_siteAll, dt_AmerceType and dept_name are shared by Import, Save
 * and the lookup buttons, so Load must finish before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data;
using DevExpress.XtraEditors;

using System.Text.RegularExpressions;

namespace TALTARIA
{

    public partial class FrmFineBillImport : BaseFrm
    {
        //网点基础资料
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Site rows from SQLite whose TYPE contains the site keyword. If the query returns no rows
        /// this stays an empty table with no columns; the existence checks in Import and Save are
        /// then skipped, and the lookup dialogs get an empty list.
        /// </summary>
        private DataTable dt_siteAll = new DataTable();
        /// <summary>
        /// Fine types from the server. While this is empty, Import and Save accept any non-blank
        /// type, because their existence check only runs when it has rows.
        /// </summary>
        DataTable dt_AmerceType = new DataTable();
        /// <summary>
        /// Working table behind the grid. Its columns come from Init, and after a successful Save
        /// it is replaced by the table of failed rows.
        /// </summary>
        private DataTable dt_AMERCE = new DataTable();
        /// <summary>
        /// Department of the current user, copied into OPT_DEPT of each imported row; it stays
        /// empty when no employee row matches.
        /// </summary>
        string dept_name = string.Empty;

        #region 初始化

        /// <summary>
        /// The constructor only builds the controls; data loading waits for the Load event, which
        /// the designer wires to FrmFineBillImport_Load.
        /// </summary>
        public FrmFineBillImport()
        {
            InitializeComponent();
        }

        private void FrmFineBillImport_Load(object sender, EventArgs e)
        {
            //网点查询
            DataSet ds_site = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and TYPE like '%网点%'");
            // The table is replaced only when rows exist; with zero rows dt_siteAll keeps its
            // empty default instead of an empty result table.
            if (Utility.GetRowCount(ds_site) > 0)
            {
                dt_siteAll = ds_site.Tables[0];
            }

            // Only the server request is wrapped. If it fails, the error is logged and shown, and
            // loading continues with an empty type table.
            try
            {
                //查询罚款类型
                Dictionary<string, string> dict = new Dictionary<string, string>();
                // The request is filtered by the user's superior finance center, so only that
                // center's fine types are offered and validated.
                dict.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                string s_dict = JsonConvertHelper.DicToTableJson(dict, "TAB_AMERCE_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.FINE, MethodName.qryTAB_AMERCE_TYPE, s_dict);
                // If the transaction is not reported as OK, dt_AmerceType keeps its empty default,
                // which turns off the type existence check.
                if (Utility.IsTranOK(ds))
                {
                    this.dt_AmerceType = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // A null user name becomes an empty string, and single quotes are doubled so the name
            // stays inside the filter literal; for example a'b becomes a''b.
            DataTable ownerEmployee = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_NAME='" + (BaseInfoCommon.CurrentUser.EMPLOYEE_NAME ?? string.Empty).Replace("'", "''") + "'");
            if (Utility.GetRowCount(ownerEmployee) > 0)
            {
                // When several employees share the name, only the first row's department is used.
                dept_name = ownerEmployee.Rows[0]["DEPT_NAME"].ToString();
            }

            // Init adds columns without checking, so it must run exactly once; a second call would
            // throw DuplicateNameException. It has to run before binding so that the grid and
            // Import's Clone see the full schema.
            Init();
            this.curDataSource1.DataSource = dt_AMERCE;
            // Marks the freshly bound table as unchanged, so Exit's change check only reacts to
            // rows added or edited later.
            dt_AMERCE.AcceptChanges();
        }


        #endregion

        /// <summary>
        /// 导入excel
        /// </summary>
        public override void Import()
        {
            try
            {
                // Clone copies the schema only. The Excel dialog fills this empty copy, and
                // dt_AMERCE gets rows only through AddData for rows that pass every check.
                DataTable copy_AMERCE = this.dt_AMERCE.Clone();
                FrmExcelImport frm = new FrmExcelImport();
                frm.Gdt = copy_AMERCE;
                frm.View = this.gv_AMERCE;
                // The dialog result is not checked. Whatever rows are in copy_AMERCE after the
                // dialog closes get processed.
                frm.ShowDialog();
                frm.Dispose();

                StringBuilder strB = new StringBuilder();
                // Counts rows handed to AddData; the summary computes failures as the total rows
                // read minus this count.
                int i_Success = 0;  //校验成功的行
                if (copy_AMERCE != null && copy_AMERCE.Rows.Count > 0)
                {

                    foreach (DataRow dw in copy_AMERCE.Rows)
                    {
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        // The 1-based row number used in messages; for example the third Excel row
                        // has IndexOf 2 and is reported as row 3.
                        int index = copy_AMERCE.Rows.IndexOf(dw);
                        index++;
                        // Every imported row gets TYPE_NAME "1", which satisfies Save's rule that
                        // TYPE_NAME must not be blank.
                        dict.Add("TYPE_NAME", "1");

                        string SITE_NAME = dw["SITE_NAME"].ToString().Trim();
                        string REWARD_NAME = dw["REWARD_NAME"].ToString().Trim();
                        string AMERCE_MONEY = dw["AMERCE_MONEY"].ToString().Trim();
                        string REWARD_MONEY = dw["REWARD_MONEY"].ToString().Trim();
                        // A row needs at least a penalised site or a reward site; an empty or
                        // whitespace-only value in both is rejected.
                        if (string.IsNullOrWhiteSpace(SITE_NAME) && string.IsNullOrWhiteSpace(REWARD_NAME))
                        {
                            strB.Append("行号：" + index + "，被罚网点和奖励网点不能同时为空！\n");
                            continue;
                        }
                        else
                        {
                            // The name check only runs when sites were loaded. A row passes if
                            // either name matches, so one known name plus one unknown name is
                            // accepted here.
                            if (Utility.GetRowCount(dt_siteAll) > 0)
                            {
                                DataRow[] dr1 = dt_siteAll.Select(" SITE_NAME = '" + SITE_NAME.Replace("'", "''") + "'");  //被罚网点
                                DataRow[] drr = dt_siteAll.Select(" SITE_NAME = '" + REWARD_NAME.Replace("'", "''") + "'");  //奖励网点
                                if (dr1.Length <= 0 && drr.Length <= 0)
                                {
                                    strB.Append("行号：" + index + "，被罚网点和奖励网点都不存在！\n");
                                    continue;
                                }
                            }
                            // Amount rules: a named site needs an amount that parses above zero,
                            // so "0", "-5" or "abc" fail. A blank site with an amount above zero
                            // fails. A blank site with a zero, empty or unparsable amount passes.
                            // Parsing uses the current culture.
                            decimal m = 0;
                            //判断被罚网点存在情况下，判断被罚金额必须大于0 
                            if (!string.IsNullOrWhiteSpace(SITE_NAME))
                            {
                                if (decimal.TryParse(AMERCE_MONEY, out m))
                                {
                                    if (m <= 0)
                                    {
                                        strB.Append("行号：" + index + "，被罚网点不为空，罚款金额必须大于0！\n");
                                        continue;
                                    }
                                }
                                else
                                {
                                    strB.Append("行号：" + index + "，被罚网点不为空，罚款金额必须大于0！\n");
                                    continue;
                                }
                            }
                            else
                            {
                                if (decimal.TryParse(AMERCE_MONEY, out m) && m > 0)
                                {
                                    if (string.IsNullOrWhiteSpace(SITE_NAME))
                                    {
                                        strB.Append("行号：" + index + "，罚款金额大于0，被罚网点则不能为空！\n");
                                        continue;
                                    }
                                }
                            }
                            //判断奖励网点存在情况下，判断奖励金额必须大于0 
                            if (!string.IsNullOrWhiteSpace(REWARD_NAME))
                            {
                                // The reward side follows the same rules with REWARD_NAME and
                                // REWARD_MONEY.
                                if (decimal.TryParse(REWARD_MONEY, out m))
                                {
                                    if (m <= 0)
                                    {
                                        strB.Append("行号：" + index + "，奖励网点不为空，奖励金额必须大于0！\n");
                                        continue;
                                    }
                                }
                                else
                                {
                                    strB.Append("行号：" + index + "，奖励网点不为空，奖励金额必须大于0！\n");
                                    continue;
                                }
                            }
                            else
                            {
                                if (decimal.TryParse(REWARD_MONEY, out m) && m > 0)
                                {
                                    if (string.IsNullOrWhiteSpace(REWARD_NAME))
                                    {
                                        strB.Append("行号：" + index + "，奖励金额大于0，奖励网点则不能为空！\n");
                                        continue;
                                    }
                                }
                            }

                            // Amounts are stored as the trimmed text from Excel, not as the parsed
                            // decimals.
                            dict.Add("SITE_NAME", SITE_NAME);
                            dict.Add("AMERCE_MONEY", AMERCE_MONEY);
                            dict.Add("REWARD_NAME", REWARD_NAME);
                            dict.Add("REWARD_MONEY", REWARD_MONEY);

                            // The fine type is required, and it must match a loaded TYPE_NAME
                            // whenever types were loaded.
                            string type = dw["AMERCE_TYPE"].ToString().Trim();
                            if (string.IsNullOrWhiteSpace(type))
                            {
                                strB.Append("行号：" + index + ", 罚款类型不能为空！\n");
                                continue;
                            }
                            else
                            {
                                if (Utility.GetRowCount(dt_AmerceType) > 0)
                                {
                                    DataRow[] dr = dt_AmerceType.Select("TYPE_NAME='" + type.Replace("'", "''") + "'");
                                    if (dr == null || dr.Length <= 0)
                                    {
                                        strB.Append("行号：" + index + ", 罚款类型不存在！\n");
                                        continue;
                                    }
                                }
                            }
                            dict.Add("AMERCE_TYPE", type);

                            // The waybill number is optional. When present it must match at least
                            // one of the main, sub or return patterns from Utility, and all three
                            // patterns are tested.
                            string bill = dw["BILL_CODE"].ToString().Trim();
                            if (!string.IsNullOrWhiteSpace(bill))
                            {
                                bool flagBill = false;
                                //主单号
                                string billMainRule = Utility.GetMainBillRules();
                                if (Regex.IsMatch(bill, billMainRule))
                                {
                                    flagBill = true;
                                }
                                //子单号
                                string billSubRule = Utility.GetSubBillRules();
                                if (Regex.IsMatch(bill, billSubRule))
                                {
                                    flagBill = true;
                                }
                                //返单
                                string billReturnRule = Utility.GetReturnBillRules();
                                if (Regex.IsMatch(bill, billReturnRule))
                                {
                                    flagBill = true;
                                }
                                if (!flagBill)
                                {
                                    strB.Append("行号：" + index + ", 运单编号规则错误！\n");
                                    continue;
                                }
                            }
                            // A blank waybill number is still added, as an empty string.
                            dict.Add("BILL_CODE", bill);

                            string reason = dw["AMERCE_REASON"].ToString().Trim();
                            if (string.IsNullOrWhiteSpace(reason))
                            {
                                strB.Append("行号：" + index + ", 罚款原因不能为空！\n");
                                continue;
                            }
                            else
                            {
                                dict.Add("AMERCE_REASON", reason);
                            }

                            // The remark is copied as it is, without trimming, and it is not
                            // required.
                            dict.Add("AMERCE_REMARK", dw["AMERCE_REMARK"].ToString());
                            // The key comes from the checkbox Tag, which the designer sets to
                            // BL_MESSAGE; the value is "1" when checked and "0" when not, and the
                            // checkbox starts checked.
                            if (ck_BL_MESSAGE.Checked)
                            {
                                dict.Add(ck_BL_MESSAGE.Tag.ToString(), "1");
                            }
                            else
                            {
                                dict.Add(ck_BL_MESSAGE.Tag.ToString(), "0");
                            }
                            // Each row gets its own order number, GUID and timestamp. OPT_DATE is
                            // a text value in 24-hour yyyy-MM-dd HH:mm:ss form, taken when the row
                            // is processed.
                            dict.Add("AMERCE_ORDER", Utility.GetOrderNo());//序号
                            dict.Add("GUID", Guid.NewGuid().ToString());                  //主键
                            dict.Add("OPT_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);//工号
                            dict.Add("OPT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//操作时间
                            dict.Add("OPT_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);  //操作网点  
                            dict.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);  //所属财务中心  

                            // Each side's finance center is looked up separately. A name with no
                            // site row leaves its key out, and when several site rows share a name
                            // only the first is used.
                            DataRow[] dr2 = Utility.GetRowCount(dt_siteAll) > 0 ? dt_siteAll.Select("SITE_NAME='" + SITE_NAME.Replace("'", "''") + "'") : null;
                            if (dr2 != null && dr2.Length > 0)
                            {
                                dict.Add("AMERCE_CENTER", dr2[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                            }
                            DataRow[] dr3 = Utility.GetRowCount(dt_siteAll) > 0 ? dt_siteAll.Select("SITE_NAME='" + REWARD_NAME.Replace("'", "''") + "'") : null;
                            if (dr3 != null && dr3.Length > 0)
                            {
                                dict.Add("REWARD_CENTER", dr3[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                            }

                            dict.Add("OPT_DEPT", dept_name);

                            // i_Success only rises after AddData returns. If AddData throws, the
                            // outer catch ends the import, and neither the error list nor the
                            // summary is shown.
                            this.curDataSource1.AddData(dict);
                            i_Success++;

                        }
                    }
                    // The designer makes the grid read-only; it is opened for editing once any
                    // Excel rows were read, even when every row failed.
                    gv_AMERCE.OptionsBehavior.Editable = true;
                    gv_AMERCE.OptionsBehavior.ReadOnly = false;
                    gv_AMERCE.MoveFirst();

                    // The per-row errors appear first, then the summary; for example 10 rows read
                    // with 7 added reports 7 imported and 3 failed.
                    if (!string.IsNullOrWhiteSpace(strB.ToString()))
                    {
                        XtraMessageBox.Show(strB.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    XtraMessageBox.Show("成功导入" + i_Success + "条数据，失败" + (copy_AMERCE.Rows.Count - i_Success) + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("导入罚款出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Stops early when there is nothing to save, before any server call.
                if (Utility.GetRowCount(dt_AMERCE) <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // 数据验证
                ck_BL_MESSAGE.Focus();
                // Focus moves to the checkbox and the current row is committed, so that a cell
                // still being edited is in dt_AMERCE before validation reads it.
                this.gv_AMERCE.UpdateCurrentRow();
                StringBuilder strB = new StringBuilder();
                // Both tables share dt_AMERCE's schema. Passing rows go to the server, and failing
                // rows become the new grid table after a successful save.
                DataTable saveTabSuc = dt_AMERCE.Clone();
                DataTable saveTabFail = dt_AMERCE.Clone();
                foreach (DataRow dw in dt_AMERCE.Rows)
                {

                    #region 信息校验
                    // GetRowHandle turns the data-table position into a grid handle; index++ turns
                    // it into the 1-based number used in messages. Each failure branch later does
                    // index-- to get the handle back for focusing and selecting the cell.
                    int index = this.gv_AMERCE.GetRowHandle(dt_AMERCE.Rows.IndexOf(dw));
                    string blMessage = ck_BL_MESSAGE.Checked ? "1" : "0";
                    // Every row's BL_MESSAGE is overwritten from the checkbox before any check,
                    // failed rows included.
                    dw["BL_MESSAGE"] = blMessage;
                    index++;
                    #region 根据类型必填
                    // TYPE_NAME must not be blank; rows added by Import already carry "1".
                    string OPTYPE_ID = dw["TYPE_NAME"].ToString().Trim();
                    if (string.IsNullOrWhiteSpace(OPTYPE_ID))
                    {
                        strB.Append("行号：" + index + ", 登记类型不能为空！\n");
                        // Failure pattern used by every check below: remember the focused handle,
                        // focus the offending row and column, unselect that column's cell on the
                        // old row, and select the offending cell. When several rows fail, the last
                        // one stays focused. The row is then copied into saveTabFail.
                        int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                        index--;
                        this.gv_AMERCE.FocusedRowHandle = index;
                        this.gv_AMERCE.FocusedColumn = TYPE_NAME;
                        this.gv_AMERCE.UnselectCell(speciIndex, TYPE_NAME);
                        this.gv_AMERCE.SelectCells(index, TYPE_NAME, index, TYPE_NAME);
                        saveTabFail.ImportRow(dw);
                        continue;
                    }
                    #endregion
                    string siteName = dw["SITE_NAME"].ToString().Trim();
                    string rewardName = dw["REWARD_NAME"].ToString().Trim();
                    string amerceMoney = dw["AMERCE_MONEY"].ToString().Trim();
                    string rewardMoney = dw["REWARD_MONEY"].ToString().Trim();
                    // The site, amount, type, waybill and reason checks below follow the same
                    // rules as Import, so rows edited after import are judged the same way.
                    if (string.IsNullOrWhiteSpace(siteName) && string.IsNullOrWhiteSpace(rewardName))
                    {
                        strB.Append("行号：" + index + "，被罚网点和奖励网点不能同时为空！\n");
                        int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                        index--;
                        this.gv_AMERCE.FocusedRowHandle = index;
                        this.gv_AMERCE.FocusedColumn = SITE_NAME;
                        this.gv_AMERCE.UnselectCell(speciIndex, SITE_NAME);
                        this.gv_AMERCE.SelectCells(index, SITE_NAME, index, SITE_NAME);
                        saveTabFail.ImportRow(dw);
                        continue;
                    }
                    else
                    {
                        if (Utility.GetRowCount(dt_siteAll) > 0)
                        {
                            DataRow[] dr1 = dt_siteAll.Select(" SITE_NAME = '" + siteName.Replace("'", "''") + "'");  //被罚网点
                            DataRow[] drr = dt_siteAll.Select(" SITE_NAME = '" + rewardName.Replace("'", "''") + "'");  //奖励网点
                            if (dr1.Length <= 0 && drr.Length <= 0)
                            {
                                strB.Append("行号：" + index + "，被罚网点和奖励网点都不存在！\n");
                                int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                index--;
                                this.gv_AMERCE.FocusedRowHandle = index;
                                this.gv_AMERCE.FocusedColumn = SITE_NAME;
                                this.gv_AMERCE.UnselectCell(speciIndex, SITE_NAME);
                                this.gv_AMERCE.SelectCells(index, SITE_NAME, index, SITE_NAME);
                                saveTabFail.ImportRow(dw);
                                continue;
                            }
                        }

                        decimal m = 0;
                        //判断被罚网点存在情况下，判断被罚金额必须大于0 
                        if (!string.IsNullOrWhiteSpace(siteName))
                        {
                            if (decimal.TryParse(amerceMoney, out m))
                            {
                                if (m <= 0)
                                {
                                    strB.Append("行号：" + index + "，被罚网点不为空，罚款金额必须大于0！\n");
                                    int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                    index--;
                                    this.gv_AMERCE.FocusedRowHandle = index;
                                    this.gv_AMERCE.FocusedColumn = SITE_NAME;
                                    this.gv_AMERCE.UnselectCell(speciIndex, SITE_NAME);
                                    this.gv_AMERCE.SelectCells(index, SITE_NAME, index, SITE_NAME);
                                    saveTabFail.ImportRow(dw);
                                    continue;
                                }
                            }
                            else
                            {
                                strB.Append("行号：" + index + "，被罚网点不为空，罚款金额必须大于0！\n");
                                int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                index--;
                                this.gv_AMERCE.FocusedRowHandle = index;
                                this.gv_AMERCE.FocusedColumn = AMERCE_MONEY;
                                this.gv_AMERCE.UnselectCell(speciIndex, AMERCE_MONEY);
                                this.gv_AMERCE.SelectCells(index, AMERCE_MONEY, index, AMERCE_MONEY);
                                saveTabFail.ImportRow(dw);
                                continue;
                            }
                        }
                        else
                        {
                            if (decimal.TryParse(amerceMoney, out m) && m > 0)
                            {
                                if (string.IsNullOrWhiteSpace(siteName))
                                {
                                    strB.Append("行号：" + index + "，罚款金额大于0，被罚网点则不能为空！\n");
                                    int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                    index--;
                                    this.gv_AMERCE.FocusedRowHandle = index;
                                    this.gv_AMERCE.FocusedColumn = SITE_NAME;
                                    this.gv_AMERCE.UnselectCell(speciIndex, SITE_NAME);
                                    this.gv_AMERCE.SelectCells(index, SITE_NAME, index, SITE_NAME);
                                    saveTabFail.ImportRow(dw);
                                    continue;
                                }
                            }
                        }
                        //判断奖励网点存在情况下，判断奖励金额必须大于0 
                        if (!string.IsNullOrWhiteSpace(rewardName))
                        {
                            if (decimal.TryParse(rewardMoney, out m))
                            {
                                if (m <= 0)
                                {
                                    strB.Append("行号：" + index + "，奖励网点不为空，奖励金额必须大于0！\n");
                                    int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                    index--;
                                    this.gv_AMERCE.FocusedRowHandle = index;
                                    this.gv_AMERCE.FocusedColumn = REWARD_MONEY;
                                    this.gv_AMERCE.UnselectCell(speciIndex, REWARD_MONEY);
                                    this.gv_AMERCE.SelectCells(index, REWARD_MONEY, index, REWARD_MONEY);
                                    saveTabFail.ImportRow(dw);
                                    continue;
                                }
                            }
                            else
                            {
                                strB.Append("行号：" + index + "，奖励网点不为空，奖励金额必须大于0！\n");
                                int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                index--;
                                this.gv_AMERCE.FocusedRowHandle = index;
                                this.gv_AMERCE.FocusedColumn = REWARD_MONEY;
                                this.gv_AMERCE.UnselectCell(speciIndex, REWARD_MONEY);
                                this.gv_AMERCE.SelectCells(index, REWARD_MONEY, index, REWARD_MONEY);
                                saveTabFail.ImportRow(dw);
                                continue;
                            }
                        }
                        else
                        {
                            if (decimal.TryParse(rewardMoney, out m) && m > 0)
                            {
                                if (string.IsNullOrWhiteSpace(rewardName))
                                {
                                    strB.Append("行号：" + index + "，奖励金额大于0，奖励网点则不能为空！\n");
                                    int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                    index--;
                                    this.gv_AMERCE.FocusedRowHandle = index;
                                    this.gv_AMERCE.FocusedColumn = REWARD_NAME;
                                    this.gv_AMERCE.UnselectCell(speciIndex, REWARD_NAME);
                                    this.gv_AMERCE.SelectCells(index, REWARD_NAME, index, REWARD_NAME);
                                    saveTabFail.ImportRow(dw);
                                    continue;

                                }
                            }
                        }

                        string type = dw["AMERCE_TYPE"].ToString().Trim();
                        if (string.IsNullOrWhiteSpace(type))
                        {
                            strB.Append("行号：" + index + ", 罚款类型不能为空！\n");
                            int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                            index--;
                            this.gv_AMERCE.FocusedRowHandle = index;
                            this.gv_AMERCE.FocusedColumn = AMERCE_TYPE;
                            this.gv_AMERCE.UnselectCell(speciIndex, AMERCE_TYPE);
                            this.gv_AMERCE.SelectCells(index, AMERCE_TYPE, index, AMERCE_TYPE);
                            saveTabFail.ImportRow(dw);
                            continue;
                        }
                        else
                        {
                            if (Utility.GetRowCount(dt_AmerceType) > 0)
                            {
                                DataRow[] dr = dt_AmerceType.Select("TYPE_NAME='" + type.Replace("'", "''") + "'");
                                if (dr == null || dr.Length <= 0)
                                {
                                    strB.Append("行号：" + index + ", 罚款类型不存在！\n");
                                    int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                    index--;
                                    this.gv_AMERCE.FocusedRowHandle = index;
                                    this.gv_AMERCE.FocusedColumn = AMERCE_TYPE;
                                    this.gv_AMERCE.UnselectCell(speciIndex, AMERCE_TYPE);
                                    this.gv_AMERCE.SelectCells(index, AMERCE_TYPE, index, AMERCE_TYPE);
                                    saveTabFail.ImportRow(dw);
                                    continue;
                                }
                            }
                        }


                        string bill = dw["BILL_CODE"].ToString().Trim();
                        if (!string.IsNullOrWhiteSpace(bill))
                        {
                            bool flagBill = false;
                            //主单号
                            string billMainRule = Utility.GetMainBillRules();
                            if (Regex.IsMatch(bill, billMainRule))
                            {
                                flagBill = true;
                            }
                            //子单号
                            string billSubRule = Utility.GetSubBillRules();
                            if (Regex.IsMatch(bill, billSubRule))
                            {
                                flagBill = true;
                            }
                            //返单
                            string billReturnRule = Utility.GetReturnBillRules();
                            if (Regex.IsMatch(bill, billReturnRule))
                            {
                                flagBill = true;
                            }
                            if (!flagBill)
                            {
                                strB.Append("行号：" + index + ", 运单编号规则错误！\n");
                                int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                                index--;
                                this.gv_AMERCE.FocusedRowHandle = index;
                                this.gv_AMERCE.FocusedColumn = BILL_CODE;
                                this.gv_AMERCE.UnselectCell(speciIndex, BILL_CODE);
                                this.gv_AMERCE.SelectCells(index, BILL_CODE, index, BILL_CODE);
                                saveTabFail.ImportRow(dw);
                                continue;
                            }
                        }

                        string reason = dw["AMERCE_REASON"].ToString().Trim();
                        if (string.IsNullOrWhiteSpace(reason))
                        {
                            strB.Append("行号：" + index + ", 罚款原因不能为空！\n");
                            int speciIndex = this.gv_AMERCE.FocusedRowHandle;
                            index--;
                            this.gv_AMERCE.FocusedRowHandle = index;
                            this.gv_AMERCE.FocusedColumn = AMERCE_REASON;
                            this.gv_AMERCE.UnselectCell(speciIndex, AMERCE_REASON);
                            this.gv_AMERCE.SelectCells(index, AMERCE_REASON, index, AMERCE_REASON);
                            saveTabFail.ImportRow(dw);
                            continue;
                        }

                    }

                    #endregion

                    // Only rows that reach this point pass every check and are queued for sending.
                    saveTabSuc.ImportRow(dw);
                }

                // All passing rows go in a single request, which is sent even when no row passed.
                string json = JsonConvertHelper.DicToTableJson(saveTabSuc, "TAB_AMERCE_ADD");
                DataSet ds = HttpHelper.TransData(ServerName.FINE, MethodName.saveTAB_AMERCE, json);
                if (Utility.IsTranOK(ds))
                {
                    // After a successful save the grid shows only the failed rows. ImportRow keeps
                    // each row's state, so Exit still treats these rows as changes.
                    this.dt_AMERCE = saveTabFail;
                    this.curDataSource1.DataSource = dt_AMERCE;
                    XtraMessageBox.Show("成功保存" + saveTabSuc.Rows.Count + "条数据，失败" + saveTabFail.Rows.Count + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!string.IsNullOrWhiteSpace(strB.ToString()))
                    {
                        XtraMessageBox.Show(strB.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // When the server call fails, dt_AMERCE stays as it was, with every row still
                    // present and BL_MESSAGE already rewritten.
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存导入罚款出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // The designer turns on MultiSelect, so this count can cover several rows.
            if (this.gv_AMERCE.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    this.gv_AMERCE.DeleteSelectedRows();
                    // AcceptChanges also marks every remaining row as unchanged, so after a delete
                    // Exit no longer warns about rows that were never saved.
                    dt_AMERCE.AcceptChanges();
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Commits any open edit so that GetChanges sees it. Any row added or modified since
            // the last AcceptChanges triggers the prompt, and Cancel keeps the form open.
            this.gv_AMERCE.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_AMERCE.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            this.Close();
        }

        #region 按钮事件

        /// <summary>
        /// Handles the button on the SITE_NAME column editor. The dictionary maps dialog captions
        /// to dt_siteAll columns for the search list.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //搜索
            Dictionary<string, string> hdict = new Dictionary<string, string>();
            hdict.Add("网点编号", "SITE_CODE");
            hdict.Add("网点名称", "SITE_NAME");
            FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_siteAll, hdict);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Result != null)
                {
                    // Copies the chosen site's SITE_NAME into the focused row, then sends a Tab
                    // keystroke to move on from the cell.
                    this.gv_AMERCE.SetFocusedRowCellValue(SITE_NAME, frm.Result["SITE_NAME"].ToString());
                    SendKeys.Send("{tab}");
                }
            }
            // The dialog is closed and disposed whether or not a site was chosen.
            frm.Close();
            frm.Dispose();
        }

        /// <summary>
        /// Handles the button on the REWARD_NAME column editor. It uses the same site list and
        /// writes the choice into REWARD_NAME.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //搜索
            Dictionary<string, string> hdict = new Dictionary<string, string>();
            hdict.Add("网点编号", "SITE_CODE");
            hdict.Add("网点名称", "SITE_NAME");
            FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_siteAll, hdict);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Result != null)
                {
                    this.gv_AMERCE.SetFocusedRowCellValue(REWARD_NAME, frm.Result["SITE_NAME"].ToString());
                    SendKeys.Send("{tab}");
                }
            }
            frm.Close();
            frm.Dispose();
        }

        /// <summary>
        /// Handles the button on the AMERCE_TYPE column editor. The designer hides its text box, so
        /// a type can only be set through this dialog or by import.
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //搜索
            Dictionary<string, string> hdict = new Dictionary<string, string>();
            hdict.Add("名称", "TYPE_NAME");
            FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_AmerceType, hdict);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Result != null)
                {
                    // A chosen type also overwrites the reason and amount of the focused row with
                    // the type's KIND_REASON and TYPE_MONEY, so any value typed there before is
                    // replaced.
                    this.gv_AMERCE.SetFocusedRowCellValue(AMERCE_TYPE, frm.Result["TYPE_NAME"].ToString());
                    this.gv_AMERCE.SetFocusedRowCellValue(AMERCE_REASON, frm.Result["KIND_REASON"].ToString());
                    this.gv_AMERCE.SetFocusedRowCellValue(AMERCE_MONEY, frm.Result["TYPE_MONEY"].ToString());
                    SendKeys.Send("{tab}");
                }
            }
            frm.Close();
            frm.Dispose();
        }
        #endregion
        private void Init()
        {
            // Columns added by name only are string columns. The first ten match the grid columns'
            // FieldName values; the rest hold the extra values Import puts in its dictionary under
            // the same keys.
            this.dt_AMERCE.Columns.Add("TYPE_NAME");
            this.dt_AMERCE.Columns.Add("SITE_NAME");
            this.dt_AMERCE.Columns.Add("AMERCE_MONEY");
            this.dt_AMERCE.Columns.Add("REWARD_NAME");
            this.dt_AMERCE.Columns.Add("REWARD_MONEY");
            this.dt_AMERCE.Columns.Add("AMERCE_TYPE");
            this.dt_AMERCE.Columns.Add("BILL_CODE");
            this.dt_AMERCE.Columns.Add("AMERCE_REASON");
            this.dt_AMERCE.Columns.Add("AMERCE_REMARK");
            this.dt_AMERCE.Columns.Add("BL_MESSAGE");

            this.dt_AMERCE.Columns.Add("GUID");
            this.dt_AMERCE.Columns.Add("OPT_MAN");
            this.dt_AMERCE.Columns.Add("OPT_DATE");
            this.dt_AMERCE.Columns.Add("OPT_SITE");
            this.dt_AMERCE.Columns.Add("AMERCE_CENTER");
            this.dt_AMERCE.Columns.Add("REWARD_CENTER");
            this.dt_AMERCE.Columns.Add("CENTER_NAME");
            this.dt_AMERCE.Columns.Add("AMERCE_ORDER");
            this.dt_AMERCE.Columns.Add("OPT_DEPT");
        }

        private void gv_AMERCE_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Runs each time focus is about to leave a grid row, and clears the row lock on
            // curDataSource1, which the designer starts with CurLockRow set to true.
            this.curDataSource1.SetLockRow(false);
        }

    }
}
