/*
 * Looks up fee-adjustment applications and shows them in the banded grid through curDataSource1.
 * On load, the site pickers are filled from local SQLite data. Each search builds an Oracle-style
 * SQL string from the filter panel, sends it to the customer-service interface, and stores the
 * result in dt_fee_Apply. Save, Exit and dateTableChange all work on that same table, so change
 * tracking (AcceptChanges/GetChanges) decides what counts as unsaved. dateTableChange reads the
 * public IsType and dicData, so a caller must set both before calling it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmCostAdjustmentQuery : BaseFrm
    {
        /// <summary>
        /// 网点数据管理类
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows currently shown in the grid. A non-empty query result replaces it; an empty result
        /// clears it in place. It starts with no columns until a query fills it or Init builds its
        /// schema.
        /// </summary>
        public System.Data.DataTable dt_fee_Apply = new System.Data.DataTable();
        /// <summary>
        /// Read by dateTableChange: 1 appends a new row, and any other value, including the default
        /// 0, edits the focused row.
        /// </summary>
        private int isType = 0;
        public int IsType
        {
            get { return isType; }
            set { isType = value; }
        }
        /// <summary>
        /// Values keyed by grid column name, read by dateTableChange. BILL_CODE, DEST_SITE,
        /// APPLY_TYPE, NEW_FEE, APPLY_MEMO and DEST_CENTERSITE must be present, or the indexer
        /// throws KeyNotFoundException; OLD_FEE is optional. An empty dictionary makes
        /// dateTableChange re-run the query instead.
        /// </summary>
        public Dictionary<string, string> dicData = new Dictionary<string, string>();
        public FrmCostAdjustmentQuery()
        {
            InitializeComponent();
        }

        private void FrmCostAdjustmentQuery_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day, from 00:00:00 to 23:59:59, written
            // in yyyy-MM-dd HH:mm:ss form.
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // The registering-site picker is configured only when the loginSiteOwner dataset has
            // rows; otherwise it keeps its designer defaults.
            DataSet ds = this.sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
            if (Utility.GetRowCount(ds) > 0)
            {
                cb_APPLY_SITE.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_SITE);
            }
            // This clause is appended to the local TAB_SITE query, so the receiving-site picker
            // offers only sites whose TYPE contains 网点.
            DataSet ds1 = this.sqlitehelper.GetSqliteDataSet("TAB_SITE", " and TYPE like '%网点%'");
            if (Utility.GetRowCount(ds1) > 0)
            {
                cb_DEST_SITE.SetButtonEditConfig(ds1.Tables[0], LocalDataType.TAB_SITE);
            }
            // Site-type users get their own site prefilled. The picker is read-only in the
            // designer, so this value then acts as a fixed filter in BindGrid's filter mode.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                cb_APPLY_SITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }
        }
        /// <summary>
        /// The toolbar search entry point; it only runs BindGrid.
        /// </summary>
        public override void Serach()
        {
            this.BindGrid();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal, e.g. A'B becomes
        /// A''B. A null stays null, and string.Format renders it as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Has two mutually exclusive modes. If me_Number has text, it filters only by those bill
        /// codes plus a site restriction, and the date, type, status and site fields are ignored.
        /// Otherwise it filters by the date range and the panel fields. A validation failure
        /// returns early and leaves the grid as it was.
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> postData = new Dictionary<string, string>();
                StringBuilder strSql = new StringBuilder();
                // The flag columns are wrapped in NVL so they arrive as 0 instead of null. That
                // lets the check editors show unchecked, and lets BL_DEST_AUDIT match the 0–6
                // codes used by the row colours and CustomColumnDisplayText.
                strSql.Append(@"SELECT t.BILL_CODE,
                               t. APPLY_TYPE,
                               B.SEND_SITE,
                               B.DESTINATION,
                               t.OLD_FEE,
                               t.NEW_FEE,
                               t.APPLY_SITE,
                               t.DEST_SITE,
                               t.APPLYER,
                               t.APPLY_DATE,
                               t.APPLY_MEMO,
                               NVL(t.BL_CONFIRMED, 0) as BL_CONFIRMED,
                               t.DEST_CONFIRM_DATE,
                               t.DEST_CONFIRMER,
                               NVL(t.BL_AUDITED, 0) as BL_AUDITED,
                               t.CENTER_AUDITER,
                               t.CENTER_AUDIT_DATE,
                               t.CENTER_AUDIT_SITE,
                               t.SAVE_DATE,
                               NVL(t.BL_APPLY_AUDIT, 0) as BL_APPLY_AUDIT,
                               NVL(t.BL_DEST_AUDIT, 0) as BL_DEST_AUDIT,
                               t.APPLY_AUDIT_MAN,
                               t.APPLY_AUDIT_DATE,
                               t.DEST_AUDIT_MAN,
                               t.DEST_AUDIT_DATE,
                               t.APPLY_SITERANGE,
                               t.DEST_SITERANGE,
                               NVL(t.BL_QUESTION, 0) as BL_QUESTION,
                               t.QUESTION_REMARK,
                               t.QUESTION_REPLY,
                               t.COMFIRM_SITE,
                               t.APPLY_CENTER_SITE,
                               t.COMFIRM_CENTER_SITE,
                               t.REPLY_MAN,
                               t.REPLY_DATE,
                               t.REPLY_SITE,
                               t.APPLY_CENTERSITE,
                               t.DEST_CENTERSITE,
                               NVL(t.BL_REFUSE, 0) as BL_REFUSE,
                               t.REFUSE_REMARK,
                               t.APPLY_MONEY,
                               t.CONFIRM_MONEY
                          FROM TAB_FEE_APPLY T
                          LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                         WHERE 1 = 1");
                if (!string.IsNullOrWhiteSpace(me_Number.Text))
                {
                    // Lines counts every line, including blank ones, so 1001 lines with some empty
                    // still triggers the limit.
                    if (me_Number.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        me_Number.Focus(); return;
                    }
                    strSql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(this.me_Number.Lines, 1) + ")");
                    // Site-type users see only applications registered by their own site. Every
                    // other user type gets the site-hierarchy subquery below.
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                    {
                        strSql.Append(" AND T.APPLY_SITE='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    }
                    else
                    {
                        // START WITH/CONNECT BY walks down from OWNER_SITE to every site whose
                        // SUPERIOR_SITE chains back to it. The CASE turns the root's own parent
                        // link into '' (NULL in Oracle), so the root row is never reached again as
                        // a child.
                        strSql.Append(string.Format(@" AND T.APPLY_SITE in (SELECT SITE_NAME
                          FROM TAB_SITE A
                         START WITH SITE_NAME = '{0}'
                        CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                      WHEN '{0}' THEN
                                       ''
                                      ELSE
                                       SUPERIOR_SITE
                                    END))", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)));
                    }
                }
                else
                {
                    // date_Type cannot be typed into and offers four items, so one branch always
                    // matches. Its default, 登记时间, selects APPLY_DATE.
                    string queryField = string.Empty;
                    if (date_Type.Text == "登记时间")
                    {
                        queryField = "APPLY_DATE";
                    }
                    else if (date_Type.Text == "确认时间")
                    {
                        queryField = "DEST_CONFIRM_DATE";
                    }
                    else if (date_Type.Text == "审核时间")
                    {
                        queryField = "CENTER_AUDIT_DATE";
                    }
                    else if (date_Type.Text == "扣款时间")
                    {
                        queryField = "APPLY_AUDIT_DATE";
                    }
                    string beginDate = this.date_begin.Text;
                    string endDate = this.date_end.Text;
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_begin.Focus(); return;
                    }
                    // Convert.ToDateTime throws FormatException on unparsable text. The outer
                    // catch logs it and shows the message.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_end.Focus(); return;
                    }
                    // Both bounds are inclusive. With the default values, every row whose chosen
                    // date column falls anywhere in the current day is returned.
                    strSql.Append(string.Format(@" AND T.{0} >= to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')
                                    AND T.{0} <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')", queryField, EscapeSql(this.date_begin.Text.Trim()), EscapeSql(this.date_end.Text.Trim())));

                    // 全部 means no type filter. Any other item is matched exactly against
                    // APPLY_TYPE.
                    if (!this.cb_APPLY_TYPE.Text.ToString().Equals("全部"))
                        strSql.Append(string.Format(" AND T.APPLY_TYPE='{0}'", EscapeSql(this.cb_APPLY_TYPE.Text.Trim())));
                    if (!string.IsNullOrWhiteSpace(this.cb_APPLY_SITE.Text))
                        strSql.Append(string.Format(" AND T.APPLY_SITE='{0}'", EscapeSql(this.cb_APPLY_SITE.Text.Trim())));
                    // Maps the status text to a BL_DEST_AUDIT code from 0 to 6, the same mapping
                    // CustomColumnDisplayText uses in reverse. 全部 matches no case and adds no
                    // condition.
                    switch (cb_BL_CONFIRMED.Text)
                    {
                        case "已申请":
                            strSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=0");
                            break;
                        case "接收方已确认":
                            strSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=1");
                            break;
                        case "接收方超时确认":
                            strSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=2");
                            break;
                        case "接收方认为有问题":
                            strSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=3");
                            break;
                        case "已审核未产生预付款":
                            strSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=4");
                            break;
                        case "审核拒绝":
                            strSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=5");
                            break;
                        case "已扣款":
                            strSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=6");
                            break;
                    }
                    // Unlike the other text filters, the receiving-site value is not trimmed
                    // before it is compared.
                    if (!string.IsNullOrWhiteSpace(cb_DEST_SITE.Text))
                        strSql.Append(" AND T.DEST_SITE='" + EscapeSql(this.cb_DEST_SITE.Text) + "'");

                    // In filter mode only centre-type users get the hierarchy restriction. Site
                    // users are narrowed through the prefilled cb_APPLY_SITE instead.
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                    {
                        strSql.Append(string.Format(@" AND T.APPLY_SITE in (SELECT SITE_NAME
                          FROM TAB_SITE A
                         START WITH SITE_NAME = '{0}'
                        CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                      WHEN '{0}' THEN
                                       ''
                                      ELSE
                                       SUPERIOR_SITE
                                    END))", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)));
                    }
                }
                DataSet ds = null;
                // Removes line breaks and tabs from the statement. Each appended fragment starts
                // with a space, so tokens stay separated. The result is then wrapped as JSON under
                // the key SQL with the name CUSTOMERSERVICE_QRY.
                postData.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string postDataStr = JsonConvertHelper.DicToTableJson(postData, "CUSTOMERSERVICE_QRY");
                ds = HttpHelper.TransData(ServerName.CUSTOMERSERVICE, MethodName.qryCUSTOMERSERVICE_INTERFACE, postDataStr);
                // When the transfer is not reported OK, neither the table nor the grid binding is
                // changed.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // In bill-code mode the rows are reordered to follow the order the codes
                        // were typed.
                        if (!string.IsNullOrWhiteSpace(this.me_Number.Text) && this.me_Number.Lines != null && me_Number.Lines.Length > 0)
                        {
                            dt_fee_Apply = SortTable(ds.Tables[0], this.me_Number.Lines);
                        }
                        else
                        {
                            dt_fee_Apply = ds.Tables[0];
                        }
                        // Marks the loaded rows as unchanged, so Save and Exit count only edits
                        // made after this point.
                        dt_fee_Apply.AcceptChanges();
                        this.curDataSource1.RemoveFilter();
                        this.curDataSource1.DataSource = dt_fee_Apply;
                    }
                    else
                    {
                        // When no query has yet produced columns, Init gives the table its schema
                        // first. Clear then empties the existing table object in place rather than
                        // binding a new one.
                        if (dt_fee_Apply != null && dt_fee_Apply.Columns.Count <= 0)
                        {
                            Init();
                        }
                        dt_fee_Apply.Clear();
                    }
                }
                // The view becomes editable after a query, but every column has AllowEdit false.
                // QUESTION_REPLY is the only column RowCellClick can turn editing on for.
                this.gv_FEE_APPLY.OptionsBehavior.Editable = true;
                this.gv_FEE_APPLY.OptionsBehavior.ReadOnly = false;
            }
            catch (Exception ex)
            {
                LogHelper.Error("费用查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns a copy of dt's schema holding only rows whose bill_code appears in pids, in the
        /// order of pids. Codes are trimmed, blanks are skipped, and repeats are ignored through
        /// the HashSet. For lines B2, B1, B2 the result holds the B2 rows, then the B1 rows. Every
        /// row sharing a code is imported together.
        /// </summary>
        private System.Data.DataTable SortTable(System.Data.DataTable dt, string[] pids)
        {
            System.Data.DataTable newdt = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < pids.Length; i++)
            {
                string pid = pids[i] == null ? string.Empty : pids[i].Trim();
                if (pid != string.Empty && seen.Add(pid))
                {
                    // Doubling quotes is also how DataTable filter expressions escape a quote
                    // inside a string literal.
                    System.Data.DataRow[] objectRow = dt.Select("bill_code='" + EscapeSql(pid) + "'");
                    if (objectRow.Length > 0)
                    {
                        foreach (System.Data.DataRow dr in objectRow)
                        {
                            newdt.ImportRow(dr);
                        }
                    }
                }
            }
            return newdt;
        }

        public override void Add()
        {
            Istool = false;
            FrmCostAdjustment frmRec = new FrmCostAdjustment();
            // The adjustment form is opened modally with IsType 2 here, while Modify passes 3.
            frmRec.IsType = 2;
            frmRec.Owner = this;
            frmRec.ShowDialog();
        }

        public override void Modify()
        {
            Istool = false;
            if (this.gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                // Only the focused row's BL_CONFIRMED is checked, even when several rows are
                // selected. A value of 1 blocks the edit.
                string currentState = this.gv_FEE_APPLY.GetFocusedRowCellValue(this.BL_CONFIRMED).ToString();
                if (currentState == "1")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("接收方已确认，不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FrmCostAdjustment frmRec = new FrmCostAdjustment();
                frmRec.IsType = 3;
                frmRec.Owner = this;
                frmRec.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("请选择需要修改的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void Save()
        {
            try
            {
                this.me_Number.Focus();
                // Only rows changed since the last AcceptChanges count. Fresh query results and
                // rows added by dateTableChange are excluded.
                if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataSet ds = this.curDataSource1.CommitData("TAB_FEE_APPLY", "saveTAB_FEE_APPLY");
                if (Utility.IsTranOK(ds))
                {
                    // Re-queries after a successful commit, reloading server values and resetting
                    // change tracking.
                    this.BindGrid();
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Browsable.ToString());
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("费用查询，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public override void Delete()
        {
            Istool = false;
            if (this.gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    // The confirmed-state check runs only after the user accepts the prompt, and
                    // it looks only at the focused row.
                    string currentState = this.gv_FEE_APPLY.GetFocusedRowCellValue(this.BL_CONFIRMED).ToString();
                    if (currentState == "1")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("已确认的数据不可以删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    curDataSource1.DeleteData();
                    DevExpress.XtraEditors.XtraMessageBox.Show("数据删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public override void Exit()
        {
            // The user is prompted only when unsaved changes exist; choosing Cancel keeps the form
            // open.
            if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        /// <summary>
        /// 导出数据到EXCEL
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            this.me_Number.Text = "";
        }
        /// <summary>
        /// Builds the schema used when no query has supplied columns. Fee and flag columns are
        /// Double, matching the check editors' 1D/0D values and the footer sums; all other columns
        /// are strings.
        /// </summary>
        private void Init()
        {
            dt_fee_Apply.Columns.Add("BILL_CODE");
            dt_fee_Apply.Columns.Add("DEST_SITE");
            dt_fee_Apply.Columns.Add("DEST_SITERANGE");
            dt_fee_Apply.Columns.Add("APPLY_TYPE");
            dt_fee_Apply.Columns.Add("OLD_FEE", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("NEW_FEE", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("APPLY_MEMO");
            dt_fee_Apply.Columns.Add("BL_CONFIRMED", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("BL_QUESTION", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("QUESTION_REMARK");
            dt_fee_Apply.Columns.Add("QUESTION_REPLY");
            dt_fee_Apply.Columns.Add("COMFIRM_SITE");
            dt_fee_Apply.Columns.Add("DEST_CONFIRMER");
            dt_fee_Apply.Columns.Add("DEST_CONFIRM_DATE");
            dt_fee_Apply.Columns.Add("REPLY_SITE");
            dt_fee_Apply.Columns.Add("REPLY_MAN");
            dt_fee_Apply.Columns.Add("REPLY_DATE");
            dt_fee_Apply.Columns.Add("BL_APPLY_AUDIT", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("APPLY_CENTER_SITE");
            dt_fee_Apply.Columns.Add("APPLY_AUDIT_MAN");
            dt_fee_Apply.Columns.Add("APPLY_AUDIT_DATE");
            dt_fee_Apply.Columns.Add("BL_AUDITED", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("COMFIRM_CENTER_SITE");
            dt_fee_Apply.Columns.Add("CENTER_AUDITER");
            dt_fee_Apply.Columns.Add("CENTER_AUDIT_DATE");
            dt_fee_Apply.Columns.Add("APPLY_SITE");
            dt_fee_Apply.Columns.Add("APPLY_SITERANGE");
            dt_fee_Apply.Columns.Add("APPLYER");
            dt_fee_Apply.Columns.Add("APPLY_DATE");
            dt_fee_Apply.Columns.Add("APPLY_CENTERSITE");
            dt_fee_Apply.Columns.Add("DEST_CENTERSITE");
        }
        /// <summary>
        /// Reacts only to clicks on BL_QUESTION or QUESTION_REPLY. Clicking QUESTION_REPLY enables
        /// editing only when the row's BL_QUESTION is 1; otherwise editing is disabled and the
        /// reply is set to an empty string.
        /// </summary>
        private void gv_FEE_APPLY_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (this.gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                if (e.Column.Name != "BL_QUESTION" && e.Column.Name != "QUESTION_REPLY")
                {
                    return;
                }
                string blQuestion = this.gv_FEE_APPLY.GetFocusedRowCellValue(this.BL_QUESTION).ToString();
                string blConfirmed = this.gv_FEE_APPLY.GetFocusedRowCellValue(this.BL_CONFIRMED).ToString();
                if (e.Column.Name == "QUESTION_REPLY")
                {
                    if (this.gv_FEE_APPLY.GetFocusedRowCellValue(this.BL_QUESTION).ToString() == "1")
                    {
                        gv_FEE_APPLY.Columns["QUESTION_REPLY"].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        gv_FEE_APPLY.Columns["QUESTION_REPLY"].OptionsColumn.AllowEdit = false;
                        this.gv_FEE_APPLY.SetFocusedRowCellValue(QUESTION_REPLY, "");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the DataRow of the first selected row. With no selection, rowIndex is empty and
        /// indexing it throws, so callers need a selection first.
        /// </summary>
        public DataRow GetGridRow()
        {
            int[] rowIndex = this.gv_FEE_APPLY.GetSelectedRows();
            int indexnum = rowIndex[0];
            return this.gv_FEE_APPLY.GetDataRow(indexnum);
        }

        /// <summary>
        /// Applies dicData to dt_fee_Apply, or re-queries when dicData is empty.
        /// </summary>
        public void dateTableChange()
        {
            if (dicData.Count <= 0)
            {
                BindGrid();
                return;
            }
            DataRow newRow;
            if (IsType == 1)
            {
                newRow = dt_fee_Apply.NewRow();
                newRow["BILL_CODE"] = dicData["BILL_CODE"];
                newRow["DEST_SITE"] = dicData["DEST_SITE"];
                newRow["APPLY_TYPE"] = dicData["APPLY_TYPE"];
                if (dicData.Keys.Contains("OLD_FEE"))
                {
                    newRow["OLD_FEE"] = dicData["OLD_FEE"];
                }
                newRow["NEW_FEE"] = dicData["NEW_FEE"];
                newRow["APPLY_MEMO"] = dicData["APPLY_MEMO"];
                newRow["DEST_CENTERSITE"] = dicData["DEST_CENTERSITE"];
                dt_fee_Apply.Rows.Add(newRow);
                // Accepting the new row marks it unchanged, so Save's GetChanges check does not
                // count it.
                newRow.AcceptChanges();
            }
            else
            {
                // Edits the focused row in place. With no focused row, GetFocusedDataRow gives
                // null and the assignments throw.
                newRow = this.gv_FEE_APPLY.GetFocusedDataRow();
                newRow["BILL_CODE"] = dicData["BILL_CODE"];
                newRow["DEST_SITE"] = dicData["DEST_SITE"];
                newRow["APPLY_TYPE"] = dicData["APPLY_TYPE"];
                if (dicData.Keys.Contains("OLD_FEE"))
                {
                    newRow["OLD_FEE"] = dicData["OLD_FEE"];
                }
                newRow["NEW_FEE"] = dicData["NEW_FEE"];
                newRow["APPLY_MEMO"] = dicData["APPLY_MEMO"];
                newRow["DEST_CENTERSITE"] = dicData["DEST_CENTERSITE"];
                newRow.AcceptChanges();
            }
        }

        /// <summary>
        /// Writes an empty QUESTION_REPLY into every selected row, then reports success.
        /// </summary>
        private void sb_Batch_Clear_Click(object sender, EventArgs e)
        {
            if (this.gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                int[] rowIndex = this.gv_FEE_APPLY.GetSelectedRows();
                if (rowIndex.Length >= 0)
                {
                    foreach (int indexnum in rowIndex)
                    {
                        this.gv_FEE_APPLY.SetRowCellValue(indexnum, this.QUESTION_REPLY, "");
                    }
                    XtraMessageBox.Show("清除问题件回复成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                XtraMessageBox.Show("请选择数据行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Converts the numeric BL_DEST_AUDIT code into its status text, using the same 0–6 mapping
        /// as BindGrid's status filter. Unknown codes keep their raw display text.
        /// </summary>
        private void gv_FEE_APPLY_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == BL_DEST_AUDIT)
            {
                switch (e.Value.ToString())
                {
                    case "0":
                        e.DisplayText = "已申请";
                        break;
                    case "1":
                        e.DisplayText = "接收方已确认";
                        break;
                    case "2":
                        e.DisplayText = "接收方超时确认";
                        break;
                    case "3":
                        e.DisplayText = "接收方认为有问题";
                        break;
                    case "4":
                        e.DisplayText = "已审核未产生预付款";
                        break;
                    case "5":
                        e.DisplayText = "审核拒绝";
                        break;
                    case "6":
                        e.DisplayText = "已扣款";
                        break;

                    default:
                        break;
                }
            }
        }
    }
}
