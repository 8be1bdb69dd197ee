/*
 * Queries fee-adjustment applications from a remote service and shows them in a banded grid.
 * BindGrid builds an Oracle SQL string in one of two modes, keyed on whether bill codes were
 * typed: a bill-code list, or a date range with type, site and status filters. It sends the SQL as
 * JSON, stores the result in dt_fee_Apply and binds it through curDataSource1. Save and Exit both
 * test dt_fee_Apply.GetChanges(), so each load accepts changes first. Add and Modify open
 * FrmCostAdjustment modally; dateTableChange then applies the values placed in dicData, choosing
 * insert or update by IsType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TALTARIA;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace TALTARIA
{
    public partial class FrmCostAdjustmentCenterQuery : BaseFrm
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public int IsType
        {
            // Backed by isType. dateTableChange reads it: 1 appends a new row, and any other value
            // overwrites the focused row.
            get { return isType; }
            set { isType = value; }
        }

        //SQLite数据库操作实体类
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// 费用申请实体表
        /// </summary>
        public System.Data.DataTable dt_fee_Apply = new DataTable();

        /// <summary>
        /// Defaults to 0, so dateTableChange takes the update branch unless IsType is set to 1
        /// first.
        /// </summary>
        private int isType = 0;

        /// <summary>
        /// 回传数据
        /// </summary>
        public Dictionary<string, string> dicData = new Dictionary<string, string>();

        /// <summary>
        /// InitializeComponent attaches the Load, RowCellClick and CustomColumnDisplayText
        /// handlers, so no data is fetched until the form loads.
        /// </summary>
        public FrmCostAdjustmentCenterQuery()
        {
            InitializeComponent();
        }

        #region 载入界面
        /// <summary>
        /// 载入界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCostAdjustmentQuery_Load(object sender, EventArgs e)
        {
            // BindGrid passes these Text values straight into to_date with the pattern yyyy-mm-dd
            // hh24:mi:ss, so the default range of today's midnight to 23:59:59 is written in that
            // shape.
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //查询当前登录站点管理范围
            System.Data.DataSet dsOwnRange = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
            // The registration-site picker is configured only when the local login-site-range
            // query returns rows; otherwise it keeps its designer defaults.
            if (Utility.GetRowCount(dsOwnRange) > 0)
            {
                //绑定登记网点
                cb_APPLY_SITE.SetButtonEditConfig(dsOwnRange.Tables[0], LocalDataType.TAB_SITE);
            }
            //查询接收网点
            System.Data.DataSet ds = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and TYPE like '%网点%'");
            // Receiving sites are limited to local TAB_SITE rows whose TYPE contains 网点.
            if (Utility.GetRowCount(ds) > 0)
            {
                //绑定接收网点
                cb_DEST_SITE.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_SITE);
            }
            // Site-type users get their own site preset. cb_APPLY_SITE is read-only in the
            // designer, so typing cannot replace it.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                cb_APPLY_SITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // The toolbar query action only reloads the grid; all filtering and validation happens
            // in BindGrid.
            BindGrid();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its SQL literal, e.g. A'B becomes
            // A''B. Null passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定费用数据
        /// </summary>
        public void BindGrid()
        {
            // Any exception here, including date parsing and transport failures, is logged and
            // shown as a message box, and the grid keeps its previous data.
            try
            {
                // Carries a single "SQL" entry, which is serialized as the request body.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                StringBuilder sbSql = new StringBuilder();
                // The NVL calls return the flag columns as 0 instead of null. The grid's check
                // editors treat 1 and 0 as checked and unchecked, and the status text and row
                // colours are keyed on BL_DEST_AUDIT values 0 to 6. The LEFT JOIN keeps
                // applications that have no TAB_BILL row; for those, SEND_SITE and DESTINATION are
                // null. WHERE 1 = 1 lets every later filter start with AND.
                sbSql.Append(@"SELECT t.BILL_CODE,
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
                //判断是否按单号查询
                if (!String.IsNullOrWhiteSpace(me_Number.Text))
                {
                    //按单号查询
                    if (me_Number.Lines.Length > 1000)
                    {
                        // Oracle accepts at most 1000 literals in one IN list, so longer inputs
                        // are refused before the request is sent.
                        XtraMessageBox.Show("按单号查询不能超过1000个！",
                                            ShowMessage.SystemTips,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        // Focus returns to the code box so the user can trim the list.
                        me_Number.Focus();
                        return;
                    }
                    // In bill-code mode the date, type, status and receiving-site filters are all
                    // ignored. Results are limited only by the code list and by scope: site users
                    // see only their own applications, and everyone else sees their site's
                    // subtree.
                    sbSql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(me_Number.Lines, 1) + ")");
                    //当前登录网点时，登记网点为自己
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                    {
                        // Applies to users whose type contains 网点.
                        sbSql.Append(" AND T.APPLY_SITE='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    }
                    else
                    {
                        //当前登录用户站点管理范围
                        sbSql.Append(string.Format(@" AND T.APPLY_SITE in (SELECT SITE_NAME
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
                    //判断日期类型
                    string fieldDate = string.Empty;

                    // Maps the date-type choice to the TAB_FEE_APPLY column that the range filter
                    // compares.
                    if (date_Type.Text == "登记时间")
                    {
                        fieldDate = "APPLY_DATE";
                    }
                    else if (date_Type.Text == "确认时间")
                    {
                        fieldDate = "DEST_CONFIRM_DATE";
                    }
                    else if (date_Type.Text == "审核时间")
                    {
                        fieldDate = "CENTER_AUDIT_DATE";
                    }
                    else if (date_Type.Text == "扣款时间")
                    {
                        fieldDate = "APPLY_AUDIT_DATE";
                    }
                    // Both the empty check and the order check below read the raw Text, before
                    // Trim is applied.
                    string date_begin_time = date_begin.Text; //查询开始时间
                    string date_end_time = date_end.Text; //查询结束时间
                    //做空值判断
                    if (String.IsNullOrWhiteSpace(date_begin_time) || String.IsNullOrWhiteSpace(date_end_time))
                    {
                        // Date mode requires both ends of the range; the method stops without
                        // querying.
                        XtraMessageBox.Show("时间不能为空！",
                                            "系统提示",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        date_begin.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws on unparsable text, and the outer catch shows that
                    // error as a message box.
                    if (Convert.ToDateTime(date_end_time) < Convert.ToDateTime(date_begin_time))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！",
                                            "系统提示",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        date_end.Focus();
                        return;
                    }
                    // Both ends are inclusive. For example, 登记时间 with today's default range yields
                    // T.APPLY_DATE >= to_date(start 00:00:00) AND T.APPLY_DATE <= to_date(end
                    // 23:59:59).
                    sbSql.Append(string.Format(
                        @" AND T.{0} >= to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')
                                    AND T.{0} <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')",
                        fieldDate,
                        date_begin.Text.Trim(),
                        date_end.Text.Trim()));
                    //判断调整类型
                    if (!cb_APPLY_TYPE.Text.ToString().Equals("全部"))
                        sbSql.Append(string.Format(" AND T.APPLY_TYPE='{0}'", EscapeSql(cb_APPLY_TYPE.Text.Trim())));
                    //登记网点
                    if (!String.IsNullOrWhiteSpace(cb_APPLY_SITE.Text))
                        sbSql.Append(string.Format(" AND T.APPLY_SITE='{0}'", EscapeSql(cb_APPLY_SITE.Text.Trim())));
                    //判断审核状态
                    switch (cb_BL_CONFIRMED.Text)
                    {
                        // Each status option maps to one BL_DEST_AUDIT code from 0 to 6.
                        // CustomColumnDisplayText decodes the same codes, and the designer colours
                        // rows by them. 全部 falls through to default and adds no filter.
                        case "已申请":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=0");
                            break;
                        case "接收方已确认":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=1");
                            break;
                        case "接收方超时确认":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=2");
                            break;
                        case "接收方认为有问题":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=3");
                            break;
                        case "已审核未产生预付款":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=4");
                            break;
                        case "审核拒绝":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=5");
                            break;
                        case "已扣款":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=6");
                            break;
                        default:
                            break;
                    }
                    //目的网点
                    if (!string.IsNullOrWhiteSpace(cb_DEST_SITE.Text))
                        sbSql.Append(" AND T.DEST_SITE='" + EscapeSql(cb_DEST_SITE.Text) + "'");
                    //当前登录站点管理范围
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                    {
                        // In date mode only users whose type contains 中心 get the subtree
                        // restriction. The hierarchical query starts at the user's own site and
                        // repeatedly adds sites whose SUPERIOR_SITE is a site already found,
                        // giving the own site plus every site below it. The CASE compares the root
                        // row with '' rather than its SUPERIOR_SITE, so the root row is never
                        // matched again as a child.
                        sbSql.Append(string.Format(@" AND T.APPLY_SITE in (SELECT SITE_NAME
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

                System.Data.DataSet ds = null;
                // Carriage returns, line feeds and tabs are removed so the SQL travels as one
                // line. The leading spaces in each verbatim line keep tokens apart, so any new
                // line appended must begin with a space.
                dic.Add("SQL", (sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", "")));

                string json = JsonConvertHelper.DicToTableJson(dic, "CUSTOMERSERVICE_QRY");

                // When IsTranOK fails, the grid is left as it was and no message is shown.
                ds = HttpHelper.TransData(ServerName.CX, MethodName.qryCUSTOMERSERVICE_INTERFACE, json);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        //判断排序
                        if (!String.IsNullOrWhiteSpace(me_Number.Text) && me_Number.Lines != null && me_Number.Lines.Length > 0)
                        {
                            // When codes were entered, rows are reordered to follow the order in
                            // which the codes were typed.
                            dt_fee_Apply = SortTable(ds.Tables[0], me_Number.Lines);
                        }
                        else
                        {
                            dt_fee_Apply = ds.Tables[0];
                        }
                        // Marks the loaded rows as unchanged, so GetChanges in Save and Exit
                        // reports only edits made afterwards.
                        dt_fee_Apply.AcceptChanges();

                        // Clears any filter left on the data source before the new table is bound.
                        curDataSource1.RemoveFilter();

                        curDataSource1.DataSource = dt_fee_Apply; //绑定数据
                    }
                    else
                    {
                        // Init runs only while the table has no columns. It gives an empty table a
                        // schema; Columns.Add would throw on duplicate names if it ran a second
                        // time.
                        if (dt_fee_Apply != null && dt_fee_Apply.Columns.Count <= 0)
                        {
                            Init();
                        }
                        // An empty result removes the previously shown rows instead of leaving
                        // stale data.
                        dt_fee_Apply.Clear();
                    }
                }
                //设置表格可编辑
                gv_FEE_APPLY.OptionsBehavior.Editable = true;
                // Editing is switched on after every completed request. Columns still allow
                // editing only where their own AllowEdit is true, and RowCellClick toggles that
                // for QUESTION_REPLY.
                gv_FEE_APPLY.OptionsBehavior.ReadOnly = false;
            }
            catch (Exception ex)
            {
                // The same handler covers SQL building, transport and binding errors.
                LogHelper.Error("费用查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// 按编号排序
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="pids">排序的数组编号</param>
        /// <returns>按编号排序数据</returns>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            //定义返回的数据
            DataTable dtb = dt.Clone();
            // Codes are trimmed and upper-cased, and repeats are skipped through the set. For
            // example, lines "b2", " B1 " and "B2" give all B2 rows, then all B1 rows. Blank lines
            // and codes with no matching row contribute nothing, and rows whose code was not
            // listed are dropped.
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < pids.Length; i++)
            {
                string pid = pids[i].ToUpper().Trim();
                if (pid != string.Empty && seen.Add(pid))
                {
                    // A bill can have several applications; all of them are imported in their
                    // existing table order.
                    DataRow[] drs = dt.Select("bill_code='" + EscapeSql(pid) + "'");
                    if (drs.Length > 0)
                    {
                        foreach (DataRow dr in drs)
                        {
                            dtb.ImportRow(dr);//添加数据记录
                        }
                    }
                }
            }
            // The returned table is a clone of the source schema, so it binds with the same
            // columns.
            return dtb;
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Opens the adjustment dialog modally with IsType 2, with this form as its owner.
            Istool = false;
            FrmCostAdjustment frmCostAdjustment = new FrmCostAdjustment();
            frmCostAdjustment.IsType = 2;
            frmCostAdjustment.Owner = this;
            frmCostAdjustment.ShowDialog();
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            Istool = false;
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                // Reads the focused row, not the selection. Because of the NVL in the query,
                // BL_CONFIRMED is never null for server-loaded rows, so ToString yields "1" for
                // confirmed applications.
                string _BL_CONFIRMED = gv_FEE_APPLY.GetFocusedRowCellValue(BL_CONFIRMED).ToString();
                if (_BL_CONFIRMED == "1")
                {
                    XtraMessageBox.Show("接收方已确认，不能修改！",
                                            "系统提示",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                }
                else
                {
                    FrmCostAdjustment frmCostAdjustment = new FrmCostAdjustment();
                    // Edit mode for the dialog; it is reached only for unconfirmed applications.
                    frmCostAdjustment.IsType = 3;
                    frmCostAdjustment.Owner = this;
                    frmCostAdjustment.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("请选择需要修改的记录！",
                                            "系统提示",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Any exception, including one from committing or reloading, is logged and shown as an
            // error box.
            try
            {
                //保存时将焦点切换到单号文本框
                me_Number.Focus();
                //保存前先判断有没有订单被修改
                if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) <= 0)
                {
                    // Without pending row changes nothing is sent to the server.
                    XtraMessageBox.Show("没有记录需要保存",
                                                "系统提示",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                    return;
                }
                // Commits the changed rows of the bound data through the saveTAB_FEE_APPLY method.
                // On success, BindGrid reloads fresh server values and accepts changes again,
                // which clears the pending state that Exit checks.
                System.Data.DataSet ds = curDataSource1.CommitData("TAB_FEE_APPLY", "saveTAB_FEE_APPLY");
                if (Utility.IsTranOK(ds))
                {
                    //界面数据重新绑定，如果服务器传回时间存在字段null，则重新绑定会出错
                    BindGrid();

                    // The success message is shown only after the reload, and the MDI parent's
                    // menu status for this form is then set to Finished.
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Finished.ToString());
                }
                else
                {
                    // A failed commit leaves the local changes pending, so the user can retry
                    // Save.
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("费用查询，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // The user confirms first, and only then is the focused row's confirmation flag
            // checked.
            Istool = false;
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    // As in Modify, the check uses the focused row, even when several rows are
                    // selected.
                    string _BL_CONFIRMED = gv_FEE_APPLY.GetFocusedRowCellValue(BL_CONFIRMED).ToString();
                    if (_BL_CONFIRMED == "1")
                    {
                        XtraMessageBox.Show("已确认的数据不可以删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The removal goes through the data-source component bound to this grid.
                        curDataSource1.DeleteData();
                        XtraMessageBox.Show("数据删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // Unsaved changes are detected the same way as in Save; Cancel keeps the form open.
            if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        #endregion

        #region 导出

        public override void Export()
        {
            // Export uses the form's Name as its identifier.
            this.curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region 清除单号
        /// <summary>
        /// 清除单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // With the code box empty, the next query runs in date-range mode.
            me_Number.Text = "";
        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void Init()
        {
            // Builds the column set used when no server schema has been loaded yet. Fee and flag
            // columns are typed System.Double, matching the check editors' 1D/0D values and the
            // fee-column sums; all other columns are strings.
            this.dt_fee_Apply.Columns.Add("BILL_CODE");
            this.dt_fee_Apply.Columns.Add("DEST_SITE");
            this.dt_fee_Apply.Columns.Add("DEST_SITERANGE");
            this.dt_fee_Apply.Columns.Add("APPLY_TYPE");
            this.dt_fee_Apply.Columns.Add("OLD_FEE", Type.GetType("System.Double"));
            this.dt_fee_Apply.Columns.Add("NEW_FEE", Type.GetType("System.Double"));
            this.dt_fee_Apply.Columns.Add("APPLY_MEMO");
            this.dt_fee_Apply.Columns.Add("BL_CONFIRMED", Type.GetType("System.Double"));
            this.dt_fee_Apply.Columns.Add("BL_QUESTION", Type.GetType("System.Double"));
            this.dt_fee_Apply.Columns.Add("QUESTION_REMARK");
            this.dt_fee_Apply.Columns.Add("QUESTION_REPLY");
            this.dt_fee_Apply.Columns.Add("COMFIRM_SITE");
            this.dt_fee_Apply.Columns.Add("DEST_CONFIRMER");
            this.dt_fee_Apply.Columns.Add("DEST_CONFIRM_DATE");
            this.dt_fee_Apply.Columns.Add("REPLY_SITE");
            this.dt_fee_Apply.Columns.Add("REPLY_MAN");
            this.dt_fee_Apply.Columns.Add("REPLY_DATE");
            this.dt_fee_Apply.Columns.Add("BL_APPLY_AUDIT", Type.GetType("System.Double"));
            this.dt_fee_Apply.Columns.Add("APPLY_CENTER_SITE");
            this.dt_fee_Apply.Columns.Add("APPLY_AUDIT_MAN");
            this.dt_fee_Apply.Columns.Add("APPLY_AUDIT_DATE");
            this.dt_fee_Apply.Columns.Add("BL_AUDITED", Type.GetType("System.Double"));
            this.dt_fee_Apply.Columns.Add("COMFIRM_CENTER_SITE");
            this.dt_fee_Apply.Columns.Add("CENTER_AUDITER");
            this.dt_fee_Apply.Columns.Add("CENTER_AUDIT_DATE");
            this.dt_fee_Apply.Columns.Add("APPLY_SITE");
            this.dt_fee_Apply.Columns.Add("APPLY_SITERANGE");
            this.dt_fee_Apply.Columns.Add("APPLYER");
            this.dt_fee_Apply.Columns.Add("APPLY_DATE");
            this.dt_fee_Apply.Columns.Add("APPLY_CENTERSITE");
            this.dt_fee_Apply.Columns.Add("DEST_CENTERSITE");
        }
        #endregion

        #region 单元格单击事件
        /// <summary>
        /// 单元格单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_FEE_APPLY_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only clicks on BL_QUESTION or QUESTION_REPLY are handled; every other column returns
            // at once.
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                if (e.Column.Name != "BL_QUESTION" && e.Column.Name != "QUESTION_REPLY")
                {
                    return;
                }
                string _BL_QUESTION = gv_FEE_APPLY.GetFocusedRowCellValue(BL_QUESTION).ToString();
                string _BL_CONFIRMED = gv_FEE_APPLY.GetFocusedRowCellValue(BL_CONFIRMED).ToString();
                if (e.Column.Name == "QUESTION_REPLY")
                {
                    // A reply can be edited only when the focused row is marked as a question
                    // (BL_QUESTION "1").
                    if (gv_FEE_APPLY.GetFocusedRowCellValue(BL_QUESTION).ToString() == "1")
                    {
                        gv_FEE_APPLY.Columns["QUESTION_REPLY"].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        gv_FEE_APPLY.Columns["QUESTION_REPLY"].OptionsColumn.AllowEdit = false;
                        // On rows without a question, any reply is blanked, which marks the row
                        // modified so that Save will send it.
                        gv_FEE_APPLY.SetFocusedRowCellValue(QUESTION_REPLY, "");
                    }
                }
            }
        }
        #endregion

        #region 获取选中行
        /// <summary>
        /// 获取选中行
        /// </summary>
        /// <returns></returns>
        public DataRow GetGridRow()
        {
            // Takes the first selected row. In cell-selection mode, this is the first row that
            // contains a selected cell; at least one row must be selected.
            int index = gv_FEE_APPLY.GetSelectedRows()[0];
            return gv_FEE_APPLY.GetDataRow(index);
        }
        #endregion

        #region 改变表中数据
        /// <summary>
        /// 改变表中数据
        /// </summary>
        public void dateTableChange()
        {
            // With no values in dicData, the grid is simply reloaded from the server.
            if (dicData.Count <= 0)
            {
                //刷新表格
                BindGrid();
            }
            else//修改绑定数据表中的数据
            {
                DataRow dr;
                // IsType 1 appends a row built from dicData; any other value overwrites the
                // focused row. BILL_CODE, DEST_SITE, APPLY_TYPE, NEW_FEE, APPLY_MEMO and
                // DEST_CENTERSITE must all be present, while OLD_FEE is optional.
                if (IsType == 1) //新增
                {
                    dr = dt_fee_Apply.NewRow();
                    dr["BILL_CODE"] = dicData["BILL_CODE"];
                    dr["DEST_SITE"] = dicData["DEST_SITE"];
                    dr["APPLY_TYPE"] = dicData["APPLY_TYPE"];
                    if (dicData.Keys.Contains("OLD_FEE"))
                    {
                        dr["OLD_FEE"] = dicData["OLD_FEE"];
                    }
                    dr["NEW_FEE"] = dicData["NEW_FEE"];
                    dr["APPLY_MEMO"] = dicData["APPLY_MEMO"];
                    dr["DEST_CENTERSITE"] = dicData["DEST_CENTERSITE"];
                    dt_fee_Apply.Rows.Add(dr);
                    // AcceptChanges leaves the row unchanged, so GetChanges does not report it and
                    // neither Save nor Exit treats it as pending.
                    dr.AcceptChanges();//将新加入的行记录
                }
                else//修改
                {
                    // Relies on a focused row existing in the grid.
                    dr = gv_FEE_APPLY.GetFocusedDataRow();
                    dr["BILL_CODE"] = dicData["BILL_CODE"];
                    dr["DEST_SITE"] = dicData["DEST_SITE"];
                    dr["APPLY_TYPE"] = dicData["APPLY_TYPE"];
                    if (dicData.Keys.Contains("OLD_FEE"))
                    {
                        dr["OLD_FEE"] = dicData["OLD_FEE"];
                    }
                    dr["NEW_FEE"] = dicData["NEW_FEE"];
                    dr["APPLY_MEMO"] = dicData["APPLY_MEMO"];
                    dr["DEST_CENTERSITE"] = dicData["DEST_CENTERSITE"];
                    // The overwritten values are accepted as well, so they are not sent by Save.
                    dr.AcceptChanges();//将新修改的行记录
                }
            }
        }
        #endregion

        #region 批量清除问题件回复信息
        /// <summary>
        /// 批量清除问题件回复信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Batch_Clear_Click(object sender, EventArgs e)
        {
            // Clears the reply on every selected row. Each change marks its row modified, so the
            // next Save sends the blanks.
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                int[] nums = gv_FEE_APPLY.GetSelectedRows();
                foreach (int row in nums)
                {
                    //将当前选中行记录的问题件回复字段置为空
                    gv_FEE_APPLY.SetRowCellValue(row, QUESTION_REPLY, "");
                }
                XtraMessageBox.Show("清除问题件回复成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                XtraMessageBox.Show("请选择数据行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 属性相关
        private void gv_FEE_APPLY_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Turns the numeric BL_DEST_AUDIT code into the same status text used by the status
            // filter, e.g. 3 shows as 接收方认为有问题. Codes outside 0 to 6 keep their raw text.
            if (e.Column == this.BL_DEST_AUDIT)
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
        #endregion
    }
}
