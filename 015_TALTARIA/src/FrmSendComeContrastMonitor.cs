/*
 * Compares arrival scans (TAB_SCAN_COME) with dispatch scans (TAB_SCAN_SEND) for each sorting
 * center, using Oracle SQL built as text in BindJson and sent as JSON to the data service through
 * HttpHelper.TransData. Serach runs the summary query and binds one row per site to gv_Summary
 * through curDataSource1. Double-clicking a count cell calls BindJson again with drill-down flags
 * and that row's site, then binds bill-level rows to gv_Detail through curDataSource2 and switches
 * to the second tab. The load handler must run first, because it fills the site tables and default
 * dates that BindJson reads. serachType carries the scan type from the summary query to the
 * drill-down, and ds holds the latest server reply for BindGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    /// <summary>
    /// 分拨到发对比监控
    /// </summary>
    public class FrmSendComeContrastMonitor : BaseFrm
    {
        // Sqlite数据访问器
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        // 本地部门名称
        private DataTable dt_siteAll = new DataTable();
        /// <summary>
        /// Sites of the logged-in user, read from the local SQLite source "loginSiteOwner"; they
        /// fill the site picker on load, and BindJson uses them to build the IN list for provincial
        /// users.
        /// </summary>
        private DataTable dt_site = new DataTable();
        /// <summary>
        /// Summary rows bound to curDataSource1. A non-empty reply replaces this table; an empty
        /// reply only clears its rows, so the grid stays bound to the same table.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// Detail rows bound to curDataSource2, kept in the same way as dtInfo: replaced on data,
        /// cleared on an empty reply.
        /// </summary>
        private DataTable dtdetail = new DataTable();
        /// <summary>
        /// Scan type captured on every BindJson call. The drill-down passes it back, so detail rows
        /// come from the same scan table as the summary even if the combo has changed since.
        /// </summary>
        private string serachType = string.Empty;
        /// <summary>
        /// Latest server reply. Serach and BindDate write it, and Serach and BindGrid read its
        /// first table.
        /// </summary>
        private DataSet ds = null;
        /// <summary>
        /// Designer component container; Dispose(bool) releases it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmSendComeContrastMonitor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Defaults the range to today 00:00:00 through 23:59:59, which passes the one-day check in
        /// BindJson. It loads the site tables and preselects the user's own site. The picker is
        /// disabled in the designer and is enabled only for 总部 or 省区 users, so other users can
        /// query only their preset site.
        /// </summary>
        private void FrmSendComeContrastMonitor_Load(object sender, EventArgs e)
        {
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE");
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // Keeps rows whose TYPE contains 分拨中心 or is exactly 总部 or 省区; these are the
                // choices offered in the picker.
                DataRow[] m = dt_site.Select("TYPE LIKE '%分拨中心%' OR TYPE IN('总部','省区')");
                if (m.Length > 0)
                {
                    txt_SCAN_SITE_ID.SetControl(m.CopyToDataTable<DataRow>(), groupControl1, xtraScrollableControl1, LocalDataType.TAB_SITE);
                }
                else
                {
                    // When no row qualifies, an empty clone with the same columns is passed, so
                    // the picker keeps its schema but offers nothing to choose.
                    txt_SCAN_SITE_ID.SetControl(dt_site.Clone(), groupControl1, xtraScrollableControl1, LocalDataType.TAB_SITE);
                }
                txt_SCAN_SITE_ID.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部") || BaseInfoCommon.CurrentUser.TYPE.Equals("省区"))
            {
                txt_SCAN_SITE_ID.Enabled = true;
            }
        }
        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Shows the summary tab before querying, so results appear on the page that is bound
            // to curDataSource1.
            xtraShow.SelectedTabPageIndex = 0;//切换到第一标签页
            // Passing isCountType false selects the per-site summary SQL. An empty result means a
            // check failed and a message was already shown, so no request is sent.
            string strJson = BindJson(cb_SCAN_TYPE.Text, false,false,"");
            if (!string.IsNullOrWhiteSpace(strJson))
            {
                // qryDATABASE_INTERFACE receives the SQL text inside the JSON and returns its
                // result set as ds.Tables[0].
                ds = HttpHelper.TransData(ServerName.dataservice, MethodName.qryDATABASE_INTERFACE, strJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed transfer the grid keeps its previous data, and the method
                    // returns before rebinding.
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Sorting and filters are cleared before rebinding, so the old view state is not
                // applied to the new rows. AcceptChanges then marks every row as unchanged.
                this.gv_Summary.ClearSorting();
                this.curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                dtInfo.AcceptChanges();
            }
        }
        /// <summary>
        /// 简易统计
        /// </summary>
        /// <returns>查询条件</returns>
        public string BindJson(string scanType,bool isCountType,bool isCountType1,string strSiteId)
        {
            mme_code.Focus();
            //汇总
            string strSql = string.Empty;
            string strTable = string.Empty;//索引提示
            bool isCome = true;
            string strSqlWhere = string.Empty;//拼装的WHERE查询条件
            string date_Start_Date = string.Empty;//时间
            string date_End_Date = string.Empty;
            string strSqlSite = string.Empty;
            string strSqlScan = string.Empty;//查询类型
            // Regular expression placed at {5}. The REGEXP_INSTR(...)=0 clause keeps only bill
            // codes that do not match it.
            string mainRules = Utility.GetMainBillRules();//要排除的单号
            //组装StrJson
            serachType = scanType;
            // Only "有到未发" queries the arrival table; any other text, including "有发未到", queries the
            // send table. isCountType true builds a detail query for one site; isCountType1 then
            // picks all bills (true) or only unmatched bills (false).
            if (scanType.Equals("有到未发"))
            {
                isCome = true;
                if (isCountType)
                {
                    if (isCountType1)
                    {
                        // Detail of all arrivals: the subquery takes each bill's latest arrival
                        // scan time, and the join back to TAB_SCAN_COME on bill and that time
                        // supplies the site and the scanner.
                        strSql = "SELECT E.SCAN_DATE AS SCAN_DATE_COME, E.BILL_CODE, D.SCAN_SITE, D.SCAN_MAN AS SCAN_MAN_COME" +
                                    @"
                                    FROM (SELECT {0}
                                        MAX(S.SCAN_DATE) SCAN_DATE, S.BILL_CODE
                                        FROM TAB_SCAN_COME S
                                        WHERE 1 = 1
                                        {1}
                                        {2}
                                        {3}
                                        AND S.SCAN_SITE {4}   
                                        AND REGEXP_INSTR(S.BILL_CODE,'{5}',1,1)=0
                                        GROUP BY S.BILL_CODE) E
                                LEFT JOIN TAB_SCAN_COME D
                                ON D.BILL_CODE = E.BILL_CODE
                                AND D.SCAN_DATE = E.SCAN_DATE ";
                    }
                    else
                    {
                        // Detail of arrivals never dispatched: NOT EXISTS drops any bill that has
                        // a row in TAB_SCAN_SEND, whatever its site or time. Grouping by bill and
                        // site gives one latest scan per pair.
                        strSql = "SELECT E.SCAN_DATE AS SCAN_DATE_COME, E.BILL_CODE, D.SCAN_SITE, D.SCAN_MAN AS SCAN_MAN_COME" +
                                    @"
                                    FROM (SELECT {0}
                                        MAX(S.SCAN_DATE) SCAN_DATE, S.BILL_CODE, S.SCAN_SITE
                                        FROM TAB_SCAN_COME S
                                        WHERE 1 = 1
                                        {1}
                                        {2}
                                        {3}
                                        AND S.SCAN_SITE {4}   
                                        AND REGEXP_INSTR(S.BILL_CODE,'{5}',1,1)=0
                                        AND NOT EXISTS (SELECT /*+INDEX(T,TAB_SCAN_SEND_I)*/
                                            1
                                            FROM TAB_SCAN_SEND T
                                            WHERE 1 = 1
                                            AND T.BILL_CODE = S.BILL_CODE)
                                        GROUP BY S.BILL_CODE, S.SCAN_SITE) E
                                LEFT JOIN TAB_SCAN_COME D
                                ON D.BILL_CODE = E.BILL_CODE
                                AND D.SCAN_DATE = E.SCAN_DATE ";
                    }
                }
                else
                {
                    // Summary per site over each bill's latest arrival. COME_COUNT counts
                    // bill-site pairs, and COME_NOTSEND_COUNT counts those with no send scan.
                    // Example: a site receives X, Y and Z and only X is sent, giving 3 and 2. The
                    // send columns are fixed at 0, so both modes fill the same grid columns.
                    strSql = @" SELECT E.SCAN_SITE,
SUM(CASE WHEN EXISTS(SELECT /*+INDEX(T,TAB_SCAN_SEND_I)*/
                         1
                          FROM TAB_SCAN_SEND T
                         WHERE 1 = 1
                           AND T.BILL_CODE = E.BILL_CODE
                           ) THEN 0 ELSE 1 END) AS COME_NOTSEND_COUNT,
               COUNT(1) COME_COUNT,0 SEND_COUNT,0 SEND_NOTCOME_COUNT
               FROM (SELECT {0}
                       MAX(S.SCAN_DATE) SCAN_DATE, S.BILL_CODE, S.SCAN_SITE
                        FROM TAB_SCAN_COME S
                       WHERE 1 = 1
                         {1}
                         {2}
                         {3}
                         AND S.SCAN_SITE {4}   
                         AND REGEXP_INSTR(S.BILL_CODE,'{5}',1,1)=0
                          GROUP BY S.BILL_CODE, S.SCAN_SITE) E
              GROUP BY E.SCAN_SITE";
                }
               
                
            }
            else
            {
                isCome = false;
                if (isCountType)
                {
                    if (isCountType1)
                    {
                        // Mirror of the arrival detail query: each bill's latest send scan, joined
                        // back to TAB_SCAN_SEND for the site and the scanner.
                        strSql = "SELECT E.SCAN_DATE AS SCAN_DATE_SEND, E.BILL_CODE, D.SCAN_SITE, D.SCAN_MAN AS SCAN_MAN_SEND" +
                                    @"
                                    FROM (SELECT {0}
                                            MAX(S.SCAN_DATE) SCAN_DATE, S.BILL_CODE
                                            FROM TAB_SCAN_SEND S
                                            WHERE 1 = 1
                                            {1}
                                            {2}
                                            {3}
                                            AND S.SCAN_SITE {4}   
                                            AND REGEXP_INSTR(S.BILL_CODE,'{5}',1,1)=0
                                            GROUP BY S.BILL_CODE) E
                                    LEFT JOIN TAB_SCAN_SEND D
                                    ON D.BILL_CODE = E.BILL_CODE
                                    AND D.SCAN_DATE = E.SCAN_DATE ";
                    }
                    else
                    {
                        // Send-side detail limited to bills that have no row in TAB_SCAN_COME.
                        strSql = "SELECT E.SCAN_DATE AS SCAN_DATE_SEND, E.BILL_CODE, D.SCAN_SITE, D.SCAN_MAN AS SCAN_MAN_SEND" +
                                    @"
                                    FROM (SELECT {0}
                                            MAX(S.SCAN_DATE) SCAN_DATE, S.BILL_CODE, S.SCAN_SITE
                                            FROM TAB_SCAN_SEND S
                                            WHERE 1 = 1
                                            {1}
                                            {2}
                                            {3}
                                            AND S.SCAN_SITE {4}   
                                            AND REGEXP_INSTR(S.BILL_CODE,'{5}',1,1)=0
                                            AND NOT EXISTS (SELECT /*+INDEX(T,TAB_SCAN_COME_I)*/
                                                    1
                                                    FROM TAB_SCAN_COME T
                                                    WHERE T.BILL_CODE = S.BILL_CODE)
                                            GROUP BY S.BILL_CODE, S.SCAN_SITE) E
                                    LEFT JOIN TAB_SCAN_SEND D
                                    ON D.BILL_CODE = E.BILL_CODE
                                    AND D.SCAN_DATE = E.SCAN_DATE ";
                    }
                }
                else
                {
                    // Send-side summary: SEND_COUNT counts bill-site pairs, SEND_NOTCOME_COUNT
                    // counts those never scanned on arrival, and the arrival columns are fixed at
                    // 0.
                    strSql = @" SELECT E.SCAN_SITE,
SUM(CASE WHEN EXISTS(SELECT /*+INDEX(T,TAB_SCAN_COME_I)*/
                         1
                          FROM TAB_SCAN_COME T
                         WHERE 1 = 1
                           AND T.BILL_CODE = E.BILL_CODE
                          ) THEN 0 ELSE 1 END) AS SEND_NOTCOME_COUNT,
               COUNT(1) SEND_COUNT,0 COME_COUNT,0 COME_NOTSEND_COUNT
               FROM (SELECT {0}
                       MAX(S.SCAN_DATE) SCAN_DATE, S.BILL_CODE, S.SCAN_SITE
                        FROM TAB_SCAN_SEND S
                       WHERE 1 = 1
                         {1}
                         {2}
                         {3} 
                         AND S.SCAN_SITE {4}    
                         AND REGEXP_INSTR(S.BILL_CODE,'{5}',1,1)=0
                          GROUP BY S.BILL_CODE, S.SCAN_SITE) E
              GROUP BY E.SCAN_SITE";
                }
            }

            //按单号查询
            if (!String.IsNullOrWhiteSpace(mme_code.Text))
            {
                //最多传1000个
                if (mme_code.Lines.Length > 1000)
                {
                    // Oracle allows at most 1000 expressions in an IN list, so larger inputs are
                    // rejected. Every line counts, including blank ones, because each line becomes
                    // one quoted entry.
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mme_code.Focus();
                    return "";
                }
                else
                {
                    string[] sArray = mme_code.Lines;
                    StringBuilder strCodeTemp = new StringBuilder();
                    foreach (string bill in sArray)
                    {
                        // Each line is trimmed, upper-cased and has single quotes doubled, so "ab1
                        // " becomes 'AB1'.
                        strCodeTemp.AppendFormat("{0},", "'" + bill.Trim().ToUpper().Replace("'", "''") + "'");
                    }
                    // Trim(',') drops the trailing comma left by the loop, giving IN('A','B').
                    strSqlWhere = "  AND S.BILL_CODE IN(" + strCodeTemp.ToString().Trim(',') + ") ";
                    // In bill-code mode the date fragments stay empty, so {1} and {2} vanish and
                    // the query has no time limit.
                    strTable = (isCome == true) ? "/*+INDEX(S,TAB_SCAN_COME_I)*/" : "/*+INDEX(S,TAB_SCAN_SEND_I)*/";
                }
            }
            else
            {
                // Date mode uses different index hints from bill mode and requires both dates.
                strTable = (isCome == true) ? "/*+INDEX(S,TAB_SCAN_COME_I6)*/" : "/*+INDEX(S,TAB_SCAN_SEND_I7)*/";
                date_Start_Date = date_Start.Text;
                date_End_Date = date_End.Text;
                if (String.IsNullOrWhiteSpace(date_Start_Date) || String.IsNullOrWhiteSpace(date_End_Date))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    date_Start.Focus();
                    return "";
                }
                // The start is shifted forward one day, so the end may be at most 24 hours after
                // the start. Example: start 08:00 allows an end of 08:00:00 the next day, but
                // 08:00:01 is rejected.
                DateTime start = Convert.ToDateTime(date_Start.Text).AddDays(1);
                DateTime end = Convert.ToDateTime(date_End.Text);
                // The order check runs first, so a reversed range shows the order message rather
                // than the span message.
                if (Convert.ToDateTime(date_End_Date) < Convert.ToDateTime(date_Start_Date))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    date_End.Focus();
                    return "";
                }
                else if (end > start)
                {
                    XtraMessageBox.Show("日期范围应在1天以内！", "系统提示", MessageBoxButtons.OK);
                    date_End.Focus();
                    return "";
                }
                // The to_date mask matches the editors' yyyy-MM-dd HH:mm:ss format, and both
                // bounds are inclusive.
                date_Start_Date = " AND SCAN_DATE >= to_date('" + date_Start_Date + "','yyyy-MM-dd hh24:mi:ss')";
                date_End_Date = " AND SCAN_DATE <= to_date('" + date_End_Date + "','yyyy-MM-dd hh24:mi:ss')";
            }
            //末端网点列表
            if (!String.IsNullOrWhiteSpace(txt_SCAN_SITE_ID.Text))
            {
                // Collects quoted site names for an IN list.
                StringBuilder strTmp = new StringBuilder();
                string strName = txt_SCAN_SITE_ID.Text;
                // 发件扫描直接传进来的，不用管什么权限
                if (isCountType)
                {
                    // A drill-down uses the site taken from the clicked row, whatever the user's
                    // type; a null becomes an empty string, giving = ''.
                    strSqlSite = " = '" + (strSiteId ?? string.Empty).Replace("'", "''") + "'";
                } 
                else
                {
                    // 总部
                    if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部") && txt_SCAN_SITE_ID.Text.Equals("总部"))
                    {
                        if (txt_SCAN_SITE_ID.Text.Equals("总部"))
                        {
                            // A headquarters user who selects 总部 gets a notice and no query is
                            // built.
                            XtraMessageBox.Show("总部汇总所有分拨数据待完善中，请暂时使用指定分拨查询！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return "";

                        }
                        if (Utility.GetRowCount(dt_site) > 0)
                        {
                            DataRow[] drNo = dt_site.Select(string.Format(" SITE_NAME={0}", strName));
                            if (drNo.Length > 0)
                            {
                                foreach(DataRow node in drNo)
                                    strTmp.Append(node["SITE_NAME"] + ",");
                                strSqlSite = " IN(" + strTmp.ToString().TrimEnd(',') + ")";
                            }
                        }
                    }
                    
                    else
                    {
                        // 省区
                        if (BaseInfoCommon.CurrentUser.TYPE.Equals("省区") && txt_SCAN_SITE_ID.Text.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                        {
                            // A provincial user who selects their own site gets an IN list of the
                            // matching dt_site rows. Example: one row named X gives " IN('X')".
                            if (Utility.GetRowCount(dt_site) > 0)
                            {
                                DataRow[] drNo = dt_site.Select(string.Format(" SITE_NAME='{0}' ", strName.Replace("'", "''")));
                                if (drNo.Length > 0)
                                {
                                    foreach (DataRow node in drNo)
                                        strTmp.Append("'" + node["SITE_NAME"].ToString().Replace("'", "''") + "',");
                                    strSqlSite = " IN(" + strTmp.ToString().TrimEnd(',') + ")";
                                }
                            }
                        }
                        else
                        {
                            // 分拨
                            strSqlSite = " = '" + strName.Replace("'", "''") + "'";
                        }
                    }
                }
                // If no site condition was produced, for example because no dt_site row matched,
                // nothing is sent.
                if (string.IsNullOrWhiteSpace(strSqlSite))
                {
                    XtraMessageBox.Show("本地网点数据异常！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                } 
            }
            else
            {
                // The site picker is required in every mode, including bill-code mode.
                XtraMessageBox.Show("【分拨中心】不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
            // Fills the placeholders in order: {0} index hint, {1} start bound, {2} end bound, {3}
            // bill IN list, {4} site condition, {5} exclusion pattern.
            strSql = string.Format(strSql, strTable, date_Start_Date, date_End_Date, strSqlWhere, strSqlSite,mainRules);

            // The SQL and a BOUNDARY_NAME label are packed into a dictionary and serialized as a
            // DATABASE_QRY table, the JSON shape that qryDATABASE_INTERFACE receives.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("BOUNDARY_NAME", "本分拨到发对比");
            dic.Add("SQL", strSql);
            return JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
        }
        /// <summary>
        /// 调用服务器
        /// </summary>
        /// <param name="obj"></param>
        public override void DoSerach(object obj)
        {
            // Sends the argument text to qryADVANCE_DAILY_SUMMARY and stores the reply in ds
            // before the base form's own processing.
            BindDate(obj.ToString());
            base.DoSerach(obj);
        }
        /// <summary>
        /// 绑定日期
        /// </summary>
        /// <param name="strJson">日期条件</param>
        public void BindDate(string strJson)
        {
            // Overwrites ds; BindGrid later reads this reply.
            ds = HttpHelper.TransData(ServerName.dataservice, MethodName.qryADVANCE_DAILY_SUMMARY, strJson);
        }
        /// <summary>
        /// 查询成功后操作
        /// </summary>
        public override void AfterSerach()
        {
            // Binds the reply held in ds to the summary grid, then lets the base form finish.
            BindGrid();
            base.AfterSerach();
        }
        /// <summary>
        /// 绑定grid
        /// </summary>
        public void BindGrid()
        {
            // Same binding steps as the end of Serach: clear on an empty reply, replace on data,
            // warn and stop on a failed transfer.
            if (Utility.IsTranOK(ds))
            {
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    dtInfo = ds.Tables[0];
                }
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            this.gv_Summary.ClearSorting();
            this.curDataSource1.RemoveFilter();
            curDataSource1.DataSource = dtInfo;
            dtInfo.AcceptChanges();

        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            //1:代表第2个选项卡
            if (xtraShow.SelectedTabPageIndex == 1)
            {
                // Index 1 is the detail tab. Any other tab exports the summary, and the form's
                // Name is passed to ExportData.
                curDataSource2.ExportData(this.Name);
            }
            else
            {
                curDataSource1.ExportData(this.Name);
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Disposes the form before closing it.
            Dispose();
            Close();
        }
        #endregion

        #region 控件赋值
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Emptying the bill box puts the next query back into date mode.
            mme_code.Text = string.Empty;
            mme_code.Focus();
        }
        #endregion

        #region 界面相关逻辑
        private void gv_Summary_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Single clicks are ignored; only a double click drills down.
            if (e.Clicks == 2)
            {
                // 下钻 分拨ID ；汇总数据类型
                string strSiteId = gv_Summary.GetRowCellValue(e.RowHandle, SCAN_SITE1).ToString();
                // Stays empty when a column without a handler is clicked, such as the site name,
                // so nothing is sent.
                string strJson = string.Empty;
                // 双击 到件数量
                if (e.Column.FieldName.Equals("COME_COUNT"))
                {
                    // COME_COUNT and SEND_COUNT both request all bills at the site; which table is
                    // queried depends on serachType, not on the column. After a "有发未到" summary,
                    // double-clicking the zero COME_COUNT still lists send-table bills.
                    strJson = BindJson(serachType, true, true, strSiteId); 
                }
                // 双击 有到未发数量
                else if (e.Column.FieldName.Equals("COME_NOTSEND_COUNT"))
                {
                    // Both unmatched-count columns request only bills missing from the other
                    // table.
                    strJson = BindJson(serachType, true, false, strSiteId); 
                }
                // 双击 发件数量
                else if (e.Column.FieldName.Equals("SEND_COUNT"))
                {
                    strJson = BindJson(serachType, true, true, strSiteId); 
                }
                // 双击 有发未到数量
                else if (e.Column.FieldName.Equals("SEND_NOTCOME_COUNT"))
                {
                    strJson = BindJson(serachType, true, false, strSiteId); 
                }
                if (!string.IsNullOrWhiteSpace(strJson))
                {
                    try
                    {
                        // Each exit path below closes the wait form before a message is shown, so
                        // the wait form never stays open behind a dialog.
                        base.ShowWait();
                        DataSet dsDetail = HttpHelper.TransData(ServerName.dataservice, MethodName.qryDATABASE_INTERFACE, strJson);
                        if (Utility.IsTranOK(dsDetail))
                        {
                            if (Utility.GetRowCount(dsDetail.Tables[0]) == 0)
                            {
                                dtdetail.Rows.Clear();
                            }
                            else
                            {
                                dtdetail = dsDetail.Tables[0];
                            }
                        }
                        else
                        {
                            base.CloseWait();
                            XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Istool = false;
                            return;
                        }
                        this.gv_Detail.ClearSorting();
                        this.curDataSource2.RemoveFilter();
                        curDataSource2.DataSource = dtdetail;
                        dtdetail.AcceptChanges();
                        // Switches to the detail tab only after the new rows are bound.
                        xtraShow.SelectedTabPageIndex = 1;//切换到第二标签页
                        base.CloseWait();
                    }
                    catch (Exception ex)
                    {
                        base.CloseWait();
                        XtraMessageBox.Show("访问服务器失败," + ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                    }
                }
            }
        }
        #endregion
        #region 设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container if it exists, then lets the base form dispose the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. The scan type combo defaults to "有发未到" and the site picker starts
        /// disabled until the load handler decides.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cb_SCAN_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.rg_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mme_code = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SCAN_SITE_ID = new CurComBoxGrid();
            this.xtraShow = new DevExpress.XtraTab.XtraTabControl();
            this.xtraSum = new DevExpress.XtraTab.XtraTabPage();
            this.tabLoad = new System.Windows.Forms.TableLayoutPanel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SCAN_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE_ID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_NOTSEND_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_NOTCOME_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraDetail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_DATE_COME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_MAN_COME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_DATE_SEND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_MAN_SEND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_SITE_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SCAN_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_SITE_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraShow)).BeginInit();
            this.xtraShow.SuspendLayout();
            this.xtraSum.SuspendLayout();
            this.tabLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            this.xtraDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cb_SCAN_TYPE);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.panelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_SCAN_SITE_ID);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1165, 131);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // cb_SCAN_TYPE
            // 
            this.cb_SCAN_TYPE.EditValue = "有发未到";
            this.cb_SCAN_TYPE.Location = new System.Drawing.Point(493, 76);
            this.cb_SCAN_TYPE.Name = "cb_SCAN_TYPE";
            this.cb_SCAN_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SCAN_TYPE.Properties.Items.AddRange(new object[] {
            "有发未到",
            "有到未发"});
            this.cb_SCAN_TYPE.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.cb_SCAN_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_SCAN_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cb_SCAN_TYPE.TabIndex = 3;
            this.cb_SCAN_TYPE.Tag = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.date_End);
            this.groupControl2.Controls.Add(this.date_Start);
            this.groupControl2.Controls.Add(this.rg_DateType);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(211, 22);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(207, 107);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "查询范围（小于1天）";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "结束时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(58, 81);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 2;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(58, 53);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 1;
            this.date_Start.Tag = "beginDate";
            // 
            // rg_DateType
            // 
            this.rg_DateType.Dock = System.Windows.Forms.DockStyle.Top;
            this.rg_DateType.EditValue = "扫描时间";
            this.rg_DateType.Location = new System.Drawing.Point(2, 22);
            this.rg_DateType.Name = "rg_DateType";
            this.rg_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("扫描时间", "扫描时间")});
            this.rg_DateType.Size = new System.Drawing.Size(203, 28);
            this.rg_DateType.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_code);
            this.panelControl2.Controls.Add(this.simpleButton3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 22);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(209, 107);
            this.panelControl2.TabIndex = 0;
            // 
            // mme_code
            // 
            this.mme_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_code.Location = new System.Drawing.Point(2, 24);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(205, 81);
            this.mme_code.TabIndex = 0;
            this.mme_code.Tag = "BILL_CODE";
            this.mme_code.UseOptimizedRendering = true;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton3.Location = new System.Drawing.Point(2, 2);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(205, 22);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "清除单号";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(439, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 170;
            this.labelControl3.Text = "查询类型";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(439, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 170;
            this.labelControl2.Text = "登录网点";
            // 
            // txt_SCAN_SITE_ID
            // 
            this.txt_SCAN_SITE_ID.ClearText = true;
            this.txt_SCAN_SITE_ID.Condition = null;
            this.txt_SCAN_SITE_ID.ControlHeight = 220;
            this.txt_SCAN_SITE_ID.ControlWidth = 300;
            this.txt_SCAN_SITE_ID.Enabled = false;
            this.txt_SCAN_SITE_ID.GridList = null;
            this.txt_SCAN_SITE_ID.IsEnterMoveNextControl = true;
            this.txt_SCAN_SITE_ID.Location = new System.Drawing.Point(493, 41);
            this.txt_SCAN_SITE_ID.Name = "txt_SCAN_SITE_ID";
            this.txt_SCAN_SITE_ID.Owner = null;
            this.txt_SCAN_SITE_ID.Panel = null;
            this.txt_SCAN_SITE_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SCAN_SITE_ID.ResultRow = null;
            this.txt_SCAN_SITE_ID.Size = new System.Drawing.Size(140, 20);
            this.txt_SCAN_SITE_ID.TabIndex = 2;
            this.txt_SCAN_SITE_ID.Tag = "SCAN_SITE_ID";
            // 
            // xtraShow
            // 
            this.xtraShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraShow.Location = new System.Drawing.Point(0, 131);
            this.xtraShow.Name = "xtraShow";
            this.xtraShow.SelectedTabPage = this.xtraSum;
            this.xtraShow.Size = new System.Drawing.Size(1165, 498);
            this.xtraShow.TabIndex = 10;
            this.xtraShow.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraSum,
            this.xtraDetail});
            // 
            // xtraSum
            // 
            this.xtraSum.Controls.Add(this.tabLoad);
            this.xtraSum.Controls.Add(this.gc_Summary);
            this.xtraSum.Name = "xtraSum";
            this.xtraSum.Size = new System.Drawing.Size(1159, 469);
            this.xtraSum.Text = "汇总";
            // 
            // tabLoad
            // 
            this.tabLoad.AutoSize = true;
            this.tabLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabLoad.BackColor = System.Drawing.Color.Transparent;
            this.tabLoad.ColumnCount = 1;
            this.tabLoad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLoad.Controls.Add(this.progressPanel1, 0, 0);
            this.tabLoad.Location = new System.Drawing.Point(438, 70);
            this.tabLoad.Name = "tabLoad";
            this.tabLoad.Padding = new System.Windows.Forms.Padding(0, 13, 0, 13);
            this.tabLoad.RowCount = 1;
            this.tabLoad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLoad.Size = new System.Drawing.Size(246, 68);
            this.tabLoad.TabIndex = 25;
            this.tabLoad.Visible = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = "正在查询";
            this.progressPanel1.Description = "请稍等 ...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.ImageHorzOffset = 20;
            this.progressPanel1.Location = new System.Drawing.Point(0, 16);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 36);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Left;
            this.gc_Summary.Location = new System.Drawing.Point(0, 0);
            this.gc_Summary.MainView = this.gv_Summary;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.Size = new System.Drawing.Size(593, 469);
            this.gc_Summary.TabIndex = 0;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SCAN_SITE1,
            this.SCAN_SITE_ID1,
            this.COME_COUNT,
            this.COME_NOTSEND_COUNT,
            this.SEND_COUNT,
            this.SEND_NOTCOME_COUNT});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            this.gv_Summary.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Summary_RowCellClick);
            // 
            // SCAN_SITE1
            // 
            this.SCAN_SITE1.Caption = "分拨中心";
            this.SCAN_SITE1.FieldName = "SCAN_SITE";
            this.SCAN_SITE1.Name = "SCAN_SITE1";
            this.SCAN_SITE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SCAN_SITE", "{0}")});
            this.SCAN_SITE1.Visible = true;
            this.SCAN_SITE1.VisibleIndex = 0;
            this.SCAN_SITE1.Width = 165;
            // 
            // SCAN_SITE_ID1
            // 
            this.SCAN_SITE_ID1.Caption = "分拨中心ID";
            this.SCAN_SITE_ID1.FieldName = "SCAN_SITE_ID";
            this.SCAN_SITE_ID1.Name = "SCAN_SITE_ID1";
            // 
            // COME_COUNT
            // 
            this.COME_COUNT.Caption = "到件数量";
            this.COME_COUNT.FieldName = "COME_COUNT";
            this.COME_COUNT.Name = "COME_COUNT";
            this.COME_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COME_COUNT", "{0}")});
            this.COME_COUNT.Visible = true;
            this.COME_COUNT.VisibleIndex = 1;
            this.COME_COUNT.Width = 110;
            // 
            // COME_NOTSEND_COUNT
            // 
            this.COME_NOTSEND_COUNT.Caption = "有到未发数量";
            this.COME_NOTSEND_COUNT.FieldName = "COME_NOTSEND_COUNT";
            this.COME_NOTSEND_COUNT.Name = "COME_NOTSEND_COUNT";
            this.COME_NOTSEND_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COME_NOTSEND_COUNT", "{0}")});
            this.COME_NOTSEND_COUNT.Visible = true;
            this.COME_NOTSEND_COUNT.VisibleIndex = 2;
            this.COME_NOTSEND_COUNT.Width = 105;
            // 
            // SEND_COUNT
            // 
            this.SEND_COUNT.Caption = "发件数量";
            this.SEND_COUNT.FieldName = "SEND_COUNT";
            this.SEND_COUNT.Name = "SEND_COUNT";
            this.SEND_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_COUNT", "{0}")});
            this.SEND_COUNT.Visible = true;
            this.SEND_COUNT.VisibleIndex = 3;
            this.SEND_COUNT.Width = 97;
            // 
            // SEND_NOTCOME_COUNT
            // 
            this.SEND_NOTCOME_COUNT.Caption = "有发未到数量";
            this.SEND_NOTCOME_COUNT.FieldName = "SEND_NOTCOME_COUNT";
            this.SEND_NOTCOME_COUNT.Name = "SEND_NOTCOME_COUNT";
            this.SEND_NOTCOME_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_NOTCOME_COUNT", "{0}")});
            this.SEND_NOTCOME_COUNT.Visible = true;
            this.SEND_NOTCOME_COUNT.VisibleIndex = 4;
            this.SEND_NOTCOME_COUNT.Width = 98;
            // 
            // xtraDetail
            // 
            this.xtraDetail.Controls.Add(this.gc_Detail);
            this.xtraDetail.Name = "xtraDetail";
            this.xtraDetail.Size = new System.Drawing.Size(1159, 469);
            this.xtraDetail.Text = "详情";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(1159, 469);
            this.gc_Detail.TabIndex = 0;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail,
            this.gridDetail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand11,
            this.gridBand12});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.SCAN_SITE,
            this.SCAN_SITE_ID,
            this.SCAN_DATE_COME,
            this.SCAN_MAN_COME,
            this.SCAN_DATE_SEND,
            this.SCAN_MAN_SEND});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Columns.Add(this.SCAN_SITE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 270;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 120;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描分拨";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 150;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "到件";
            this.gridBand11.Columns.Add(this.SCAN_DATE_COME);
            this.gridBand11.Columns.Add(this.SCAN_MAN_COME);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 1;
            this.gridBand11.Width = 263;
            // 
            // SCAN_DATE_COME
            // 
            this.SCAN_DATE_COME.Caption = "扫描时间";
            this.SCAN_DATE_COME.FieldName = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.Name = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.Visible = true;
            this.SCAN_DATE_COME.Width = 130;
            // 
            // SCAN_MAN_COME
            // 
            this.SCAN_MAN_COME.Caption = "扫描员";
            this.SCAN_MAN_COME.FieldName = "SCAN_MAN_COME";
            this.SCAN_MAN_COME.Name = "SCAN_MAN_COME";
            this.SCAN_MAN_COME.Visible = true;
            this.SCAN_MAN_COME.Width = 133;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "发件";
            this.gridBand12.Columns.Add(this.SCAN_DATE_SEND);
            this.gridBand12.Columns.Add(this.SCAN_MAN_SEND);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 2;
            this.gridBand12.Width = 250;
            // 
            // SCAN_DATE_SEND
            // 
            this.SCAN_DATE_SEND.Caption = "扫描时间";
            this.SCAN_DATE_SEND.FieldName = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.Name = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.Visible = true;
            this.SCAN_DATE_SEND.Width = 130;
            // 
            // SCAN_MAN_SEND
            // 
            this.SCAN_MAN_SEND.Caption = "扫描员";
            this.SCAN_MAN_SEND.FieldName = "SCAN_MAN_SEND";
            this.SCAN_MAN_SEND.Name = "SCAN_MAN_SEND";
            this.SCAN_MAN_SEND.Visible = true;
            this.SCAN_MAN_SEND.Width = 120;
            // 
            // SCAN_SITE_ID
            // 
            this.SCAN_SITE_ID.Caption = "分拨ID";
            this.SCAN_SITE_ID.FieldName = "SCAN_SITE_ID";
            this.SCAN_SITE_ID.Name = "SCAN_SITE_ID";
            // 
            // gridDetail
            // 
            this.gridDetail.GridControl = this.gc_Detail;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.OptionsView.ShowGroupPanel = false;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.xtraShow);
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1165, 629);
            this.xtraScrollableControl1.TabIndex = 11;
            // 
            // curDataSource1
            // 
            this.curDataSource1.AllowNew = true;
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Summary;
            this.curDataSource1.CurGridView = this.gv_Summary;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.AllowNew = true;
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Detail;
            this.curDataSource2.CurGridView = this.gv_Detail;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmSendComeContrastMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1165, 629);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrmSendComeContrastMonitor";
            this.Text = "分拨到发对比监控";
            this.Load += new System.EventHandler(this.FrmSendComeContrastMonitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SCAN_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_SITE_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraShow)).EndInit();
            this.xtraShow.ResumeLayout(false);
            this.xtraSum.ResumeLayout(false);
            this.xtraSum.PerformLayout();
            this.tabLoad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            this.xtraDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Designer fields for the query panel, the two result tabs and their grids.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.RadioGroup rg_DateType;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_code;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Site picker. BindJson reads its Text as the site name, and the load handler sets its
        /// choices and enabled state.
        /// </summary>
        private CurComBoxGrid txt_SCAN_SITE_ID;
        private DevExpress.XtraTab.XtraTabControl xtraShow;
        private DevExpress.XtraTab.XtraTabPage xtraSum;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE_ID1;
        private DevExpress.XtraGrid.Columns.GridColumn COME_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn COME_NOTSEND_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_NOTCOME_COUNT;
        private DevExpress.XtraTab.XtraTabPage xtraDetail;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        /// <summary>
        /// Banded detail view that groups arrival and send columns under separate bands; a query
        /// fills only one side.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE_COME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_MAN_COME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE_SEND;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_MAN_SEND;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_SCAN_TYPE;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Data sources binding dtInfo to the summary grid and dtdetail to the detail grid; Export
        /// picks one by tab.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private System.Windows.Forms.TableLayoutPanel tabLoad;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        #endregion
    }
}
