/*
 * Queries fee-adjustment applications through a remote service, shows them in a banded grid, and
 * lets a head-office auditor agree to or refuse each one before committing the edits. On load,
 * local SQLite site lists fill the two site pickers. Serach runs BindGrid, which builds an SQL
 * text from the filter panel, sends it, and binds the returned table to curDataSource1.
 * RowCellClick edits the agree and refuse flags, the BL_DEST_AUDIT status code and the auditor
 * stamp, and BeforeLeaveRow checks a row as focus leaves it. Save commits changed rows and then
 * re-queries. The status codes 0 to 6 mean the same thing in the query filter, the display-text
 * handler and the designer's row colours.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmCostAdjustmentAuditing : BaseFrm
    {
        public FrmCostAdjustmentAuditing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Local SQLite lookup, used only by the Load handler to fill the site pickers.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Table bound to the grid. A query that returns rows replaces it, and a query that returns
        /// none clears it. Save and Exit read its GetChanges to decide whether anything is unsaved.
        /// </summary>
        public DataTable dt_fee_Apply = new DataTable();

        /// <summary>
        /// Sets the default window to the whole of today, from 00:00:00 to 23:59:59. A date-mode
        /// query with no other input therefore covers the current day.
        /// </summary>
        private void FrmCostAdjustmentAuditing_Load(object sender, EventArgs e)
        {
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            DataSet ds = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
            if (Utility.GetRowCount(ds) > 0)
            {
                // Each site picker is configured only when its local table has rows; otherwise it
                // is left as the designer created it.
                cb_APPLY_SITE.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_SITE);
            }
            DataSet ds1 = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");//当前登录的站点，及下级的站点：MYOWN_SITES
            if (Utility.GetRowCount(ds1) > 0)
            {
                // The destination picker uses the same TAB_SITE configuration type as the
                // applying-site picker, but takes its rows from a different local table.
                cb_DEST_SITE.SetButtonEditConfig(ds1.Tables[0], LocalDataType.TAB_SITE);
            }
        }

        #region 重写方法
        //查询
        public override void Serach()
        {

            // The query toolbar action just rebuilds the grid from the current filter panel.
            BindGrid();

        }

        /// <summary>
        /// Builds the query in one of two modes. If bill numbers are entered, only those numbers
        /// are used and every other filter is ignored. Otherwise a date range applies to the column
        /// chosen in date_Type, plus the optional type, site and status filters. The SQL text
        /// travels to the service inside a dictionary under the key "SQL". On any exception the
        /// error is logged and its message shown.
        /// </summary>
        public void BindGrid()
        {
            try
            {

                Dictionary<string, string> p_arrPara = new Dictionary<string, string>();

                StringBuilder strSql = new StringBuilder();
                // NVL turns null flags into 0. The check editors (checked 1, unchecked 0) and the
                // "0"/"1" string tests in the grid handlers then always see a value. WHERE 1 = 1
                // lets every later filter begin with AND.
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
                    // Lines counts blank lines as well. For example, 1000 numbers followed by an
                    // empty trailing line makes 1001 lines and is refused.
                    if (me_Number.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        me_Number.Focus();
                        return;
                    }
                    strSql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(me_Number.Lines, 1) + ")");
                }
                else
                {
                    // date_Type disables free typing and lists exactly these four captions, and
                    // each caption picks the column that the range filter below compares.
                    string strDateType = string.Empty;

                    if (date_Type.Text == "登记时间")
                    {
                        strDateType = "APPLY_DATE";
                    }
                    else if (date_Type.Text == "确认时间")
                    {
                        strDateType = "DEST_CONFIRM_DATE";
                    }
                    else if (date_Type.Text == "审核时间")
                    {
                        strDateType = "CENTER_AUDIT_DATE";
                    }
                    else if (date_Type.Text == "扣款时间")
                    {
                        strDateType = "APPLY_AUDIT_DATE";
                    }

                    string begin = date_begin.Text;
                    string end = date_end.Text;
                    // Both ends of the range are required in date mode; focus goes to the begin
                    // date so the user can fill it in.
                    if (string.IsNullOrWhiteSpace(begin) || string.IsNullOrWhiteSpace(end))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_begin.Focus();
                        return;
                    }

                    // Equal times pass this check, so a zero-length window is accepted. Text that
                    // Convert.ToDateTime cannot parse throws, and the outer catch logs it and
                    // shows the message.
                    if (Convert.ToDateTime(end) < Convert.ToDateTime(begin))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_end.Focus();
                        return;
                    }

                    // Both bounds are inclusive, and the same column name fills {0} twice. The
                    // text is handed to to_date in the 'yyyy-mm-dd hh24:mi:ss' pattern.
                    strSql.Append(string.Format(@" AND T.{0} >= to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')
                                    AND T.{0} <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')", strDateType,
                        date_begin.Text.Trim(), date_end.Text.Trim()));

                    // "全部" means no type filter. Any other caption is compared exactly, with
                    // single quotes doubled.
                    if (!cb_APPLY_TYPE.Text.ToString().Equals("全部"))
                        strSql.Append(string.Format(" AND T.APPLY_TYPE='{0}'", cb_APPLY_TYPE.Text.Trim().Replace("'", "''")));

                    // An empty picker means any applying site.
                    if (!string.IsNullOrWhiteSpace(cb_APPLY_SITE.Text))
                        strSql.Append(string.Format(" AND T.APPLY_SITE='{0}'", cb_APPLY_SITE.Text.Trim().Replace("'", "''")));


                    // Maps status captions to BL_DEST_AUDIT codes 0 to 6, the same mapping that
                    // CustomColumnDisplayText reverses. "全部" matches no case and adds no filter.
                    // Because of NVL, "已申请" also returns rows whose status was never set.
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

                    if (!string.IsNullOrWhiteSpace(cb_DEST_SITE.Text))
                        strSql.Append(" AND T.DEST_SITE='" + cb_DEST_SITE.Text.Replace("'", "''") + "'");

                }

                DataSet dsQuery = null;
                // Removes CR, tab and LF so the verbatim SQL becomes one line. The indentation
                // spaces after each line break remain, so tokens such as "t.BILL_CODE," and the
                // next column stay separated.
                p_arrPara.Add("SQL", strSql.ToString( ).Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string m_JsonString = JsonConvertHelper.DicToTableJson(p_arrPara, "CUSTOMERSERVICE_QRY");
                dsQuery = HttpHelper.TransData(ServerName.CUSTOMERSERVICE_INTERFACE, MethodName.qryCUSTOMERSERVICE_INTERFACE, m_JsonString);

                // If the transaction is not reported OK, the table and grid keep their previous
                // contents and no message is shown. Editing is still re-enabled below.
                if (Utility.IsTranOK(dsQuery))
                {
                    if (Utility.GetRowCount(dsQuery) > 0)
                    {

                        if (!string.IsNullOrWhiteSpace(me_Number.Text) && me_Number.Lines != null && me_Number.Lines.Length > 0)//处理输入一个单号时查询出多个的情况
                        {
                            // Input order wins over server order, and duplicate numbers collapse.
                            // See SortTable.
                            dt_fee_Apply = SortTable(dsQuery.Tables[0], me_Number.Lines);
                        }
                        else
                        {
                            dt_fee_Apply = dsQuery.Tables[0];
                        }
                        // Marks every loaded row Unchanged. GetChanges then reports only edits
                        // made after this load, and the Original row version read in RowCellClick
                        // equals the loaded value.
                        dt_fee_Apply.AcceptChanges();
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_fee_Apply;
                    }
                    else
                    {
                        //加载模板
                        if (dt_fee_Apply != null && dt_fee_Apply.Columns.Count <= 0)
                        {
                            // Runs only while the table has no columns, that is before any query
                            // returned rows. It gives the table the grid's schema.
                            Init();
                        }
                        // The table is not rebound here. If an earlier query bound it, removing
                        // its rows empties the grid. DataTable.Clear drops rows without marking
                        // them deleted, so nothing becomes pending for Save.
                        dt_fee_Apply.Clear();

                    }
                }

                // The designer starts the view as not editable. Per-column AllowEdit=false still
                // blocks the flag columns, so clicks change those values through code, while
                // columns such as REFUSE_REMARK and the deduction amounts carry no such setting.
                gv_FEE_APPLY.OptionsBehavior.Editable = true;
                gv_FEE_APPLY.OptionsBehavior.ReadOnly = false;
            }
            catch (Exception ex)
            {
                LogHelper.Error("费用接收方中心查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //保存
        public override void Save()
        {
            try
            {
                BaseFrm.Istool = false;
                // Moves focus away from the grid before the pending changes are counted.
                me_Number.Focus();

                // No added, modified or deleted rows means nothing to commit, so a warning is
                // shown.
                if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only the focused row is checked here. Rows left earlier were checked by
                // BeforeLeaveRow when focus moved off them. A refused row ("1") needs a non-blank
                // remark.
                DataRow row = gv_FEE_APPLY.GetFocusedDataRow();
                if (row["BL_REFUSE"].ToString().Equals("1"))
                {
                    if (string.IsNullOrWhiteSpace(row["REFUSE_REMARK"].ToString()))
                    {
                        XtraMessageBox.Show("拒绝说明不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }


                // Sends the changed rows through the data source under the table and save-method
                // names. On success, BindGrid reloads and AcceptChanges clears the pending state.
                DataSet dsRtran = curDataSource1.CommitData("TAB_FEE_APPLY", "saveTAB_FEE_APPLY");

                if (Utility.IsTranOK(dsRtran))
                {
                    BindGrid();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
                else
                {
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("费用接收方中心，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        //撤消
        public override void Revocation()
        {
            // Hands the undo to the data source, then re-enables editing the same way BindGrid
            // does after a query.
            curDataSource1.CancelData();
            gv_FEE_APPLY.OptionsBehavior.Editable = true;
            gv_FEE_APPLY.OptionsBehavior.ReadOnly = false;
        }

        //将输入的单号按输入的在dt中的顺序排序显示
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies the schema only. The loop walks the entered numbers in order,
            // upper-cases and trims each one, and skips blanks and repeats with the HashSet. All
            // rows that match a number are imported together, so a bill with several applications
            // keeps them adjacent. For example, lines "b2", "B1", "b2" give the B2 rows, then the
            // B1 rows, with B2 added only once.
            DataTable dtNew = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < pids.Length; i++)
            {
                string pid = pids[i].ToUpper().Trim();
                if (pid != string.Empty && seen.Add(pid))
                {
                    // Quotes are doubled for the DataTable.Select filter expression.
                    DataRow[] rows = dt.Select("bill_code='" + pid.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            // ImportRow copies the row with its state; BindGrid calls
                            // AcceptChanges on the result afterwards.
                            dtNew.ImportRow(row);
                        }
                    }
                }
            }
            return dtNew;
        }

        public override void Exit()
        {
            // Asks for confirmation only when uncommitted edits exist; choosing Cancel keeps the
            // form open.
            if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();

        }
        //导出
        public override void Export()
        {
            // Exports through the data source, using the form's Name.
            curDataSource1.ExportData(Name);
        }
        #endregion

        #region 方法

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // With the memo empty, the next query falls back to date mode.
            me_Number.Text = "";
        }


        //加载Grid
        private void Init()
        {
            // Builds the empty-table schema for the case where a query returns no rows. Flag
            // columns are Double so they match the check editors' 1D and 0D values.
            dt_fee_Apply.Columns.Add("BILL_CODE");
            dt_fee_Apply.Columns.Add("BL_AUDITED", Type.GetType("System.Double")); //是否审核通过 同意
            dt_fee_Apply.Columns.Add("BL_REFUSE", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("REFUSE_REMARK");
            dt_fee_Apply.Columns.Add("APPLY_SITE");
            dt_fee_Apply.Columns.Add("DEST_SITE");
            dt_fee_Apply.Columns.Add("DEST_SITERANGE");
            dt_fee_Apply.Columns.Add("APPLY_TYPE");
            dt_fee_Apply.Columns.Add("OLD_FEE", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("NEW_FEE", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("APPLY_MEMO");
            dt_fee_Apply.Columns.Add("BL_CONFIRMED", Type.GetType("System.Double"));     //是否已确认
            dt_fee_Apply.Columns.Add("BL_QUESTION", Type.GetType("System.Double")); //是否有问题
            dt_fee_Apply.Columns.Add("QUESTION_REMARK");      //问题说明
            dt_fee_Apply.Columns.Add("QUESTION_REPLY");   //回复问题
            dt_fee_Apply.Columns.Add("COMFIRM_SITE");
            dt_fee_Apply.Columns.Add("DEST_CONFIRMER");
            dt_fee_Apply.Columns.Add("DEST_CONFIRM_DATE");
            dt_fee_Apply.Columns.Add("REPLY_SITE");
            dt_fee_Apply.Columns.Add("REPLY_MAN");
            dt_fee_Apply.Columns.Add("REPLY_DATE");
            dt_fee_Apply.Columns.Add("BL_APPLY_AUDIT", Type.GetType("System.Double")); //是否付款
            dt_fee_Apply.Columns.Add("APPLY_CENTER_SITE");
            dt_fee_Apply.Columns.Add("APPLY_AUDIT_MAN");
            dt_fee_Apply.Columns.Add("APPLY_AUDIT_DATE");
            dt_fee_Apply.Columns.Add("BL_AUDITED1", Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("COMFIRM_CENTER_SITE");
            dt_fee_Apply.Columns.Add("CENTER_AUDITER");
            dt_fee_Apply.Columns.Add("CENTER_AUDIT_DATE");
            dt_fee_Apply.Columns.Add("APPLY_SITERANGE");
            dt_fee_Apply.Columns.Add("APPLYER");
            dt_fee_Apply.Columns.Add("APPLY_DATE");
            dt_fee_Apply.Columns.Add("APPLY_CENTERSITE");
            dt_fee_Apply.Columns.Add("DEST_CENTERSITE");
        }

        //行单击
        private void gv_FEE_APPLY_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Acts only on clicks in BL_AUDITED, BL_REFUSE or REFUSE_REMARK. For agree and refuse
            // it toggles the clicked flag, clears the other one so both are never 1, sets the
            // BL_DEST_AUDIT code, stamps or clears the auditor and time, and finally enables Save
            // in the parent menu.
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                DataRow row = gv_FEE_APPLY.GetDataRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                if (e.Column.Name != "BL_AUDITED" && e.Column.Name != "BL_REFUSE" && e.Column.Name != "REFUSE_REMARK")
                {
                    return;
                }
                // Flags arrive as numbers, so ToString of 1 gives "1". An unconfirmed row rejects
                // both toggles. A click on the remark column only turns its editing off, and the
                // method carries on.
                if (!row["BL_CONFIRMED"].ToString().Equals("1"))
                {
                    if (e.Column.Name == "BL_AUDITED" || e.Column.Name == "BL_REFUSE")
                    {
                        XtraMessageBox.Show("不能同意未确认的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (e.Column.Name == "REFUSE_REMARK")
                    {
                        gv_FEE_APPLY.Columns["REFUSE_REMARK"].OptionsColumn.AllowEdit = false;
                    }
                }


                // All three values are read before anything changes, so the toggles below compare
                // against the state before the click.
                string strAudited = gv_FEE_APPLY.GetFocusedRowCellValue(BL_AUDITED).ToString();

                string strRefuse = gv_FEE_APPLY.GetFocusedRowCellValue(BL_REFUSE).ToString();

                string strApplyAudit = gv_FEE_APPLY.GetFocusedRowCellValue(BL_APPLY_AUDIT).ToString();

                if (e.Column.Name == "BL_AUDITED")
                {
                    // Original is the value from the last load. A row loaded as agreed, with a
                    // type in this list, cannot be un-agreed or switched to refused.
                    if (row["BL_AUDITED", DataRowVersion.Original].ToString() == "1")
                    {
                        List<string> SpecList = new List<string>();
                        SpecList.Add("到付改现付");
                        SpecList.Add("现付改到付");
                        SpecList.Add("到付款金额调整");
                        SpecList.Add("重量调整");
                        SpecList.Add("保价金额调整");
                        SpecList.Add("自提改派送");
                        SpecList.Add("派送改自提");
                        SpecList.Add("超重/超重件数调整");
                        SpecList.Add("超长调整");
                        SpecList.Add("签回单/回单编号调整");
                        SpecList.Add("取消出货");
                        if (SpecList.Contains(row["APPLY_TYPE"].ToString()))
                        {
                            XtraMessageBox.Show("该调整类型不能取消已同意的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    //先取消了拒绝，才能点同意
                    if (strAudited == "0" && strRefuse == "1")
                    {
                        gv_FEE_APPLY.SetFocusedRowCellValue(BL_REFUSE, "0");
                    }


                    // Toggles agree and sets the status. Un-agreeing gives 1. Agreeing gives 6 if
                    // BL_APPLY_AUDIT is already "1", otherwise 4. For example, audited "0" and
                    // apply-audit "0" give BL_AUDITED "1" and status 4, and the row takes the
                    // colour of the status-4 format condition.
                    gv_FEE_APPLY.SetFocusedRowCellValue(BL_AUDITED, strAudited == "1" ? "0" : "1");

                    if (strAudited == "1")//如果点的时候为同意
                    {
                        gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "1");
                    }
                    else
                    {
                        if (strApplyAudit == "1")
                        {
                            gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "6");
                        }
                        else
                        {
                            gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "4");

                        }
                    }
                }

                if (e.Column.Name == "BL_REFUSE")
                {
                    if (row["BL_AUDITED", DataRowVersion.Original].ToString() == "1")
                    {
                        List<string> SpecList = new List<string>();
                        SpecList.Add("到付改现付");
                        SpecList.Add("现付改到付");
                        SpecList.Add("到付款金额调整");
                        SpecList.Add("重量调整");
                        SpecList.Add("保价金额调整");
                        SpecList.Add("自提改派送");
                        SpecList.Add("派送改自提");
                        SpecList.Add("超重/超重件数调整");
                        SpecList.Add("超长调整");
                        SpecList.Add("签回单/回单编号调整");
                        SpecList.Add("取消出货");
                        if (SpecList.Contains(row["APPLY_TYPE"].ToString()))
                        {
                            XtraMessageBox.Show("该调整类型不能取消已同意的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    //先取消了同意，才能点拒绝
                    if (strAudited == "1" && strRefuse == "0")
                    {
                        gv_FEE_APPLY.SetFocusedRowCellValue(BL_AUDITED, "0");
                    }

                    // Toggles refuse. Cancelling a refusal sets status 1. Refusing sets status 5,
                    // which the red format condition paints.
                    gv_FEE_APPLY.SetFocusedRowCellValue(BL_REFUSE, strRefuse == "1" ? "0" : "1");

                    if (strRefuse == "1")
                    {
                        //取消拒绝后，拒绝理由清空
                        gv_FEE_APPLY.SetFocusedRowCellValue(REFUSE_REMARK, "");

                        gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "1");
                    }
                    else
                    {
                        gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "5");
                    }

                }
                // Runs after either toggle and also on remark clicks, so the audit time is
                // re-stamped then too. Both flags at 0 clear the auditor and the time.
                if (gv_FEE_APPLY.GetFocusedRowCellValue(BL_AUDITED).ToString() == "1" || gv_FEE_APPLY.GetFocusedRowCellValue(BL_REFUSE).ToString() == "1")
                {
                    gv_FEE_APPLY.SetFocusedRowCellValue(CENTER_AUDITER, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_FEE_APPLY.SetFocusedRowCellValue(CENTER_AUDIT_DATE, DateTime.Now.ToString());
                }
                else
                {
                    gv_FEE_APPLY.SetFocusedRowCellValue(CENTER_AUDITER, "");
                    gv_FEE_APPLY.SetFocusedRowCellValue(CENTER_AUDIT_DATE, "");
                }

                // The remark can be edited only while the row is refused. The early return leaves
                // the menu status unchanged; otherwise the remark is cleared and kept read-only.
                if (e.Column.Name == "REFUSE_REMARK")
                {
                    if (gv_FEE_APPLY.GetFocusedRowCellValue(BL_REFUSE).ToString() == "1")
                    {
                        gv_FEE_APPLY.Columns["REFUSE_REMARK"].OptionsColumn.AllowEdit = true;
                        return;
                    }
                    else
                    {
                        gv_FEE_APPLY.Columns["REFUSE_REMARK"].OptionsColumn.AllowEdit = false;
                        gv_FEE_APPLY.SetFocusedRowCellValue(REFUSE_REMARK, "");
                    }
                }

                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.CanSave.ToString());
            }
        }


        //目前状态 列转换
        private void gv_FEE_APPLY_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Turns status codes 0 to 6 into the captions the status filter uses. Any other value
            // keeps its raw text.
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
                }
            }
        }

        /// <summary>
        /// Checks the row being left. An agreed but unconfirmed row has its agree flag reset to
        /// "0", and the data source is told to lock the row. A refused row with a blank remark
        /// moves focus to the remark column and is locked the same way. Any other row is unlocked.
        /// </summary>
        private void gv_FEE_APPLY_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (gv_FEE_APPLY.RowCount > 0)
            {
                DataRow row = gv_FEE_APPLY.GetDataRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                string strAudited = row["BL_AUDITED"].ToString();
                string strRefuseRemark = row["REFUSE_REMARK"].ToString();
                string strConfirmed = row["BL_CONFIRMED"].ToString();
                string strRefuse = row["BL_REFUSE"].ToString();
                // This tests for exactly "0"; RowCellClick treats anything other than "1" as
                // unconfirmed.
                if (strAudited == "1" && strConfirmed == "0")
                {
                    XtraMessageBox.Show("不能同意未确认的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    gv_FEE_APPLY.FocusedColumn = BL_AUDITED;
                    row["BL_AUDITED"] = "0";
                    curDataSource1.SetLockRow(true);

                }
                else if (strRefuse == "1" && string.IsNullOrWhiteSpace(strRefuseRemark))
                {

                    XtraMessageBox.Show("拒绝说明不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    gv_FEE_APPLY.FocusedColumn = REFUSE_REMARK;
                    curDataSource1.SetLockRow(true);
                }
                else
                    curDataSource1.SetLockRow(false);
            }
        }
        #endregion
    }
}
