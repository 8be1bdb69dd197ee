/*
 * Runs a query screen for material application records. The load handler fills the site and
 * material pickers and sets today's date range. Serach builds SQL text either from the filters or
 * from a list of serial numbers, sends it to the server, and binds the returned table to the grid
 * through curDataSource1. Delete accepts only unaudited rows, and Save sends each row left in
 * Deleted state, after a fresh audit check, as a delete request plus a modification-log entry in
 * one call. dt_Source is the shared state: its pending changes decide whether Exit asks before
 * closing and what Save sends, and each Serach clears them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmMaterialOrderQuery : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_CANCEL;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_SEND;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cbe_CoreSite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_Site;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.MemoEdit mme_Number;
        private DevExpress.XtraEditors.CheckEdit ck_Number;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_AUDITING;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cbe_Goods_Name;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_BillProvide;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BillProvide;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SEND;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CANCEL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REC_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn START_NO;
        private DevExpress.XtraGrid.Columns.GridColumn END_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CANCEL_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CANCEL_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CANCEL_DATE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Helper used once, in the load handler, to fetch the site table that configures both site
        /// pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Material list returned by the server at load time; it stays the data source of the
        /// material picker.
        /// </summary>
        DataTable dt_Apply = new DataTable();
        /// <summary>
        /// Table behind the grid. Init gives it its first columns, and Serach replaces or empties
        /// it. Its pending changes are what Exit and Save inspect.
        /// </summary>
        DataTable dt_Source = new DataTable();
        /// <summary>
        /// Site rows fetched under the key loginSiteOwner. Both site pickers are configured from
        /// them only when the table is non-null and has rows.
        /// </summary>
        DataTable dt_Site = new DataTable();

        public FrmMaterialOrderQuery()
        {
            InitializeComponent();
        }
        //物料申请查询窗口载入方法
        private void FrmMaterialOrderQuery_Load(object sender, EventArgs e)
        {
            // Init runs first so dt_Source has columns before anything can bind to it or check it
            // for changes.
            Init();
            // The two texts cover the whole current day, from 00:00:00 to 23:59:59, which is well
            // inside the 31-day limit Serach enforces.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_Site = sqlitehelper.GetSqliteData("loginSiteOwner");
            //初始化站点归属中心为登陆用户所属中心
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                cbe_CoreSite.Text = "总部";
            }
            else
            {
                cbe_CoreSite.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            }

            // When no site rows come back, the pickers are left unconfigured but keep the text set
            // above, so the query still filters by that centre name.
            if (dt_Site != null && dt_Site.Rows.Count > 0)
            {
                cbe_CoreSite.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);//初始化归属中心名称
                cbe_Site.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);//初始化申请站点名称
            }
            //查询物料名称
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            string tableJson1 = JsonConvertHelper.DicToTableJson(dic1, "TAB_STOCK_GOODS_NAME_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.JsonSysAndrid, MethodName.qryTAB_STOCK_GOODS_NAME, tableJson1);
            // The picker is only set up when the call succeeds and returns at least one row. On
            // failure the picker stays without source data and dt_Apply keeps its empty table.
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)//校验数据方法
            {
                // Keys are the column headers shown in the picker and values are the field names.
                // Display uses GOODS_NAME, and search matches either name or code.
                Dictionary<string, string> dic3 = new Dictionary<string, string>();//设置公共控件cbe_Goods_Name的列名与字段
                dic3.Add("物料编号", "GOODS_CODE");
                dic3.Add("物料名称", "GOODS_NAME");
                cbe_Goods_Name.Config = dic3;
                cbe_Goods_Name.Showtextcolumn = "GOODS_NAME";
                cbe_Goods_Name.Searchcolumn = "GOODS_NAME,GOODS_CODE";
                cbe_Goods_Name.SetAutoComplete(true);
                dt_Apply = ds.Tables[0];
                cbe_Goods_Name.SourceData = dt_Apply;
            }
            // Users outside headquarters are locked to their own site. Both site pickers are
            // disabled and the applying site is fixed to OWNER_SITE, so every date-range query
            // they run is scoped to it.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                cbe_CoreSite.Enabled = false;
                cbe_Site.Enabled = false;
                cbe_Site.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
        }
        //初始化表
        public void Init()
        {
            dt_Source.Columns.Add("BL_AUDITING");
            dt_Source.Columns.Add("BL_SEND");
            dt_Source.Columns.Add("BL_CANCEL");
            dt_Source.Columns.Add("APPLY_SEQ");
            dt_Source.Columns.Add("USER_SITE");
            dt_Source.Columns.Add("REC_DATE");
            dt_Source.Columns.Add("APPLY_DATE");
            dt_Source.Columns.Add("APPLY_NAME");
            dt_Source.Columns.Add("UNIT_MONEY");
            dt_Source.Columns.Add("APPLY_COUNT");
            dt_Source.Columns.Add("SUM_MONEY");
            dt_Source.Columns.Add("REMARK");
            dt_Source.Columns.Add("START_NO");
            dt_Source.Columns.Add("END_NO");
            dt_Source.Columns.Add("SEND_MAN");
            dt_Source.Columns.Add("SEND_SITE");
            dt_Source.Columns.Add("SEND_DATE");
            dt_Source.Columns.Add("AUDITING_SITE");
            dt_Source.Columns.Add("AUDITING_MAN");
            dt_Source.Columns.Add("AUDITING_DATE");
            dt_Source.Columns.Add("CANCEL_SITE");
            dt_Source.Columns.Add("CANCEL_MAN");
            dt_Source.Columns.Add("CANCEL_DATE");
        }
        //物料申请查询窗口清空方法
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Clears only the serial-number box; the date, site and status filters keep their
            // values.
            mme_Number.Text = String.Empty;//按流水清空
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // GetChanges returns null when the table has no added, modified or deleted rows. The
            // form then closes silently; otherwise the user must confirm losing unsaved deletions.
            if (dt_Source.GetChanges() == null)
            {
                this.Close();
            }
            else if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {

                Dictionary<string, string> tableJsonDic = new Dictionary<string, string>();
                StringBuilder sql = new StringBuilder(@" SELECT GUID, 
        USER_SITE, 
        APPLY_SITE, 
        REC_DATE, 
        APPLY_DATE, 
        APPLY_NAME, 
        UNIT_MONEY, 
        APPLY_COUNT, 
        SUM_MONEY, 
        INVOICE_NAME, 
        INVOICE_NAME1, 
        INVOICE_MONEY, 
        APPLY_SEQ, 
        BL_SEND, 
        BL_AUDITING, 
        BL_CANCEL, 
        REMARK, 
        SEND_SITE, 
        SEND_MAN, 
        SEND_DATE, 
        AUDITING_MAN, 
        AUDITING_DATE, 
        CANCEL_SITE, 
        CANCEL_MAN, 
        CANCEL_DATE, 
        APPLY_MAN, 
        BL_PRINT, 
        PRINT_SITE, 
        PRINT_MAN, 
        PRINT_DATE, 
        UNIT_NAME, 
        BL_CHECK, 
        CHECK_SITE, 
        CHECK_MAN, 
        CHECK_DATE, 
        PROVIDE_COUNT, 
        NOT_PROVIDE_COUNT, 
        APPLY_DEPARTMENT, 
        PAY_MODE, 
        COST_MONEY, 
        APPLY_MONEY, 
        AUDITING_REMARK, 
        START_NO, 
        END_NO, 
        HAND_MAN, 
        DRAW_REMARK, 
        AUDITING_SITE
  FROM TAB_APPLY WHERE 1=1 ");
                //申请保存时间加31天以内做限制
                if (!ck_Number.Checked)//判断是否按单号查询
                {
                    // An empty date box stops the query here before Convert.ToDateTime could fail
                    // on it.
                    string Date1 = date_Start.Text;// 条件 申请保存时间从开始时间
                    string Date2 = date_End.Text;// 条件 申请保存时间结束时间
                    if (string.IsNullOrWhiteSpace(Date1) || string.IsNullOrWhiteSpace(Date2))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_Start.Focus();
                        return;
                    }
                    // The limit is measured from the start time. Start at day D 00:00:00 allows an
                    // end up to day D+31 00:00:00, while D+31 00:00:01 is rejected. The order
                    // check runs before the range check, so a reversed range reports the order
                    // error.
                    DateTime dtAddTime = Convert.ToDateTime(date_Start.Text).AddDays(31);
                    DateTime dtEndTime = Convert.ToDateTime(date_End.Text);

                    if (Convert.ToDateTime(Date2) < Convert.ToDateTime(Date1))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_End.Focus();
                        return;
                    }
                    else if (dtEndTime > dtAddTime)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_End.Focus();
                        return;
                    }

                    // Dates are sent as text in yyyy-MM-dd HH:mm:ss form and parsed by TO_DATE
                    // with the matching YYYY-MM-DD HH24:MI:SS mask. BETWEEN includes both ends.
                    sql.Append("  AND APPLY_DATE BETWEEN \r\nTO_DATE('" + EscapeSql(date_Start.Text.Trim()) + "','YYYY-MM-DD HH24:MI:SS') AND \r\nTO_DATE('" + EscapeSql(date_End.Text.Trim()) + "','YYYY-MM-DD HH24:MI:SS')");
                    
                    // The centre filter is always applied in date mode, even when the centre text
                    // is empty.
                    sql.Append(" AND USER_SITE ='" + EscapeSql(cbe_CoreSite.Text.Trim()) + "'");

                    if (!String.IsNullOrWhiteSpace(cbe_Site.Text.Trim()))
                        sql.Append(" AND APPLY_SITE ='" + EscapeSql(cbe_Site.Text.Trim()) + "'");

                    if (!String.IsNullOrWhiteSpace(cbe_Goods_Name.Text.Trim()))
                        sql.Append(" AND APPLY_NAME ='" + EscapeSql(cbe_Goods_Name.Text.Trim()) + "'");
                    //已审核卡号判断
                    if (!String.IsNullOrWhiteSpace(cbe_BL_AUDITING.Text)
                        && cbe_BL_AUDITING.Text != "全部")
                    {
                        sql.Append(" AND BL_AUDITING ='" + (cbe_BL_AUDITING.Text.Equals("已审核") ? "1" : "0") + "' ");
                    }
                    //已发放卡号判断
                    if (!String.IsNullOrWhiteSpace(cbe_BL_SEND.Text)
                    && cbe_BL_SEND.Text != "全部")
                    {
                        sql.Append(" AND BL_SEND ='" + (cbe_BL_SEND.Text.Equals("已发放") ? "1" : "0") + "' ");
                    }
                    //已撤销卡号判断
                    if (!String.IsNullOrWhiteSpace(cbe_BL_CANCEL.Text)
                    && cbe_BL_CANCEL.Text != "全部")
                    {
                        sql.Append(" AND BL_CANCEL ='" + (cbe_BL_CANCEL.Text.Equals("已撤销") ? "1" : "0") + "' ");
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(mme_Number.Text))//判断流水号是否为空  
                    {
                        // Keeps the IN list at 1000 entries or fewer. 1001 lines are refused
                        // before any SQL is sent.
                        if (mme_Number.Lines.Length > 1000)
                        {
                            XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            mme_Number.Focus();
                            return;
                        }
                        // Every line, blank ones included, becomes one quoted value. Lines A and B
                        // produce and apply_seq in('A','B'), with the first value written without
                        // a leading comma.
                        sql.Append("and  apply_seq in(");
                        int i = 1;

                        foreach (string line in mme_Number.Lines)
                        {
                            if (i == 1)
                            {
                                sql.Append("'" + EscapeSql(line) + "'");
                                i++;
                            }
                            else
                            {
                                sql.Append(",'" + EscapeSql(line) + "'");
                            }
                        }
                        sql.Append(")");
                    }
                    else
                    {
                        // In serial-number mode an empty box stops the query. Unlike date mode, it
                        // never falls back to the other filters.
                        XtraMessageBox.Show("单号不可以为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        mme_Number.Focus();
                        return;
                    }
                }

                tableJsonDic.Add("SQL", sql.ToString());
                string tableJson = JsonConvertHelper.DicToTableJson(tableJsonDic, "MATERIEL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.JsonSysAndrid, MethodName.qryMATERIEL_INTERFACE, tableJson);
                // An empty or failed result clears the existing table in place, which keeps its
                // columns for the grid. A non-empty result replaces it with the server table.
                if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    dt_Source = ds.Tables[0];
                }
                else
                {
                    dt_Source.Clear();
                }
                // Marks the freshly loaded or cleared data as unchanged, so Exit and Save only see
                // edits made after this query.
                dt_Source.AcceptChanges();
                curDataSource1.DataSource = dt_Source;
            }
            catch (Exception e)
            {
                LogHelper.Error("查询出错：", e);
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            DataRow dr = gv_BillProvide.GetFocusedDataRow();//获取列表当前选中行数据
            if (dr == null)
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (dr["BL_AUDITING"].ToString().Equals("1"))
            {
                XtraMessageBox.Show("申请记录已审核无法删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (DialogResult.Yes == XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                {
                    curDataSource1.DeleteData();
                }
            }
        }
        /// <summary>
        /// 物料申请查询窗口保存方法
        /// </summary>
        public override void Save()
        {
            if (Utility.GetRowCount(dt_Source) > 0)//判断是否有数据
            {
                // GetChanges returns a separate copy, so work on it does not affect the row states
                // in dt_Source.
                DataTable dt = dt_Source.GetChanges(DataRowState.Deleted);//获取删除的行

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Deleted rows cannot be read without asking for their original version.
                    // Rejecting changes on the copy brings these rows back to a readable state, so
                    // GUID, APPLY_SEQ, APPLY_NAME and APPLY_COUNT can be read below.
                    dt.RejectChanges();
                }
                else
                {
                    XtraMessageBox.Show("没有可保存数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                List<Dictionary<string, string>> lst1 = new List<Dictionary<string, string>>();
                List<Dictionary<string, string>> lst2 = new List<Dictionary<string, string>>();
                // One timestamp, taken once, is shared by every log entry in this save.
                string now = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
                string IsNotNeedMsg = string.Empty;

                foreach (DataRow item in dt.Rows)
                {
                    string isYes = IsAuditing(item["GUID"].ToString());
                    if (!string.IsNullOrWhiteSpace(isYes))
                    {
                        IsNotNeedMsg += string.Format("流水号:{0},{1}\r\n", item["APPLY_SEQ"].ToString(), isYes);
                        continue;
                    }

                    Dictionary<string, string> dic1 = new Dictionary<string, string>();
                    dic1.Add("GUID", item["GUID"].ToString());
                    lst1.Add(dic1);

                    Dictionary<string, string> dic2 = new Dictionary<string, string>();
                    dic2.Add("BILL_CODE", item["APPLY_SEQ"].ToString());
                    dic2.Add("OPERATION_DATE", now);
                    dic2.Add("OPERATION_TYPE", "删除");
                    dic2.Add("MODIFY_BACK_VALUE", string.Format("申请物品:{0},数量:{1}", item["APPLY_NAME"].ToString(), item["APPLY_COUNT"].ToString()));
                    dic2.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dic2.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    dic2.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic2.Add("DELETE_OR_UPDATE_ID", item["GUID"].ToString());
                    dic2.Add("MODIFY_TABLE_NAME", "物料申请表");
                    lst2.Add(dic2);


                }
                // If every deleted row failed the recheck, nothing is sent and only the collected
                // messages are shown.
                if (lst1.Count > 0 || lst2.Count > 0)
                {
                    string tableJson = JsonConvertHelper.DicToTableJson(lst1, "TAB_APPLY_DEL", lst2, "TAB_MODIFY_ADD");
                    DataSet ds = HttpHelper.TransData(ServerName.JsonSysAndrid, MethodName.saveTAB_TABLES, tableJson);
                    if (Utility.IsTranOK(ds))
                    {
                        if (string.IsNullOrWhiteSpace(IsNotNeedMsg))
                        {
                            XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        }
                        else
                        {
                            XtraMessageBox.Show("部分数据保存成功，以下数据处理失败！\r\n" + IsNotNeedMsg, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        
                        // Reloading replaces dt_Source and discards its pending state, so the rows
                        // just deleted disappear and Exit no longer warns. After a failed send the
                        // local deletions remain pending.
                        Serach();
                        return;
                    }
                    else
                    {
                        // The server error text is appended to the message. The deleted rows stay
                        // pending in dt_Source, so Save can be run again.
                        XtraMessageBox.Show("保存失败！\r\n" + Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (!string.IsNullOrWhiteSpace(IsNotNeedMsg))
                {
                    XtraMessageBox.Show("保存失败！\r\n" + IsNotNeedMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("没有可保存数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }
        /// <summary>
        /// Returns an empty string when the row may be deleted. Otherwise it returns a message for
        /// one of three cases: the record is audited, no record has that GUID, or the server call
        /// failed. Save treats any non-empty result as "skip this row".
        /// </summary>
        private string IsAuditing(string guid)
        {
            Dictionary<string, string> tableJsonDic = new Dictionary<string, string>();
            tableJsonDic.Add("SQL", String.Format("SELECT BL_AUDITING FROM TAB_APPLY WHERE GUID = '{0}'", EscapeSql(guid)));
            string tableJson = JsonConvertHelper.DicToTableJson(tableJsonDic, "MATERIEL_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.JsonSysAndrid, MethodName.qryMATERIEL_INTERFACE, tableJson);
            if (Utility.IsTranOK(ds))
            {
                if (Utility.GetRowCount(ds) > 0)
                {
                    // Any returned row with BL_AUDITING "1" blocks the delete. A row with any
                    // other value falls through to the empty result.
                    var IsFinished = ds.Tables[0].AsEnumerable().Where(r => r["BL_AUDITING"].ToString().Equals("1"));
                    if (IsFinished.Any())
                    {
                        return "申请记录已审核无法删除！";
                    }
                }
                else
                {
                    return "服务器没有找到匹配的数据！";
                }
            }
            else
            {
                return "检查服务器审核状态失败！";
            }
            return "";
        }

        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value stays inside its quoted SQL literal, for
            // example a'b becomes a''b. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel above the grid and binds the grid columns by FieldName to the
        /// columns of dt_Source. The three status columns use check editors that show the value 1
        /// as checked and 0 or null as unchecked. curDataSource1 is tied to this grid and view, and
        /// the load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            date_Start = new DevExpress.XtraEditors.DateEdit();
            date_End = new DevExpress.XtraEditors.DateEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            cbe_BL_CANCEL = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            cbe_BL_SEND = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            cbe_CoreSite = new CurButtonEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cbe_Site = new CurButtonEdit();
            btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            mme_Number = new DevExpress.XtraEditors.MemoEdit();
            ck_Number = new DevExpress.XtraEditors.CheckEdit();
            cbe_BL_AUDITING = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            cbe_Goods_Name = new CurButtonEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            gc_BillProvide = new DevExpress.XtraGrid.GridControl();
            gv_BillProvide = new DevExpress.XtraGrid.Views.Grid.GridView();
            BL_AUDITING = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            BL_SEND = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            BL_CANCEL = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            APPLY_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            REC_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            UNIT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            SUM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            START_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            END_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            AUDITING_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            AUDITING_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            AUDITING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            CANCEL_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            CANCEL_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            CANCEL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_CANCEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_SEND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_CoreSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mme_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_AUDITING.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Goods_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gc_BillProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_BillProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource1)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(groupControl1);
            panelControl1.Controls.Add(cbe_BL_CANCEL);
            panelControl1.Controls.Add(labelControl9);
            panelControl1.Controls.Add(cbe_BL_SEND);
            panelControl1.Controls.Add(labelControl8);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(cbe_CoreSite);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(cbe_Site);
            panelControl1.Controls.Add(btn_Clear);
            panelControl1.Controls.Add(mme_Number);
            panelControl1.Controls.Add(ck_Number);
            panelControl1.Controls.Add(cbe_BL_AUDITING);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(cbe_Goods_Name);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1014, 149);
            panelControl1.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(date_Start);
            groupControl1.Controls.Add(date_End);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Location = new System.Drawing.Point(241, 30);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(200, 100);
            groupControl1.TabIndex = 44;
            groupControl1.Text = "申请保存时间范围（31天以内）";
            // 
            // date_Start
            // 
            date_Start.EditValue = null;
            date_Start.Location = new System.Drawing.Point(48, 36);
            date_Start.Name = "date_Start";
            date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_Start.Size = new System.Drawing.Size(134, 20);
            date_Start.TabIndex = 4;
            date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            date_End.EditValue = null;
            date_End.Location = new System.Drawing.Point(48, 66);
            date_End.Name = "date_End";
            date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_End.Size = new System.Drawing.Size(134, 20);
            date_End.TabIndex = 5;
            date_End.Tag = "beginDate";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(18, 36);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(24, 14);
            labelControl7.TabIndex = 26;
            labelControl7.Text = "开始";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(18, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(24, 14);
            labelControl2.TabIndex = 14;
            labelControl2.Text = "结束";
            // 
            // cbe_BL_CANCEL
            // 
            cbe_BL_CANCEL.EditValue = "全部";
            cbe_BL_CANCEL.Location = new System.Drawing.Point(751, 81);
            cbe_BL_CANCEL.Name = "cbe_BL_CANCEL";
            cbe_BL_CANCEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbe_BL_CANCEL.Properties.Items.AddRange(new object[] {
            "全部",
            "已撤销",
            "未撤销"});
            cbe_BL_CANCEL.Size = new System.Drawing.Size(134, 20);
            cbe_BL_CANCEL.TabIndex = 11;
            cbe_BL_CANCEL.Tag = "BL_CHECK";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(721, 84);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(24, 14);
            labelControl9.TabIndex = 41;
            labelControl9.Text = "撤销";
            // 
            // cbe_BL_SEND
            // 
            cbe_BL_SEND.EditValue = "全部";
            cbe_BL_SEND.Location = new System.Drawing.Point(751, 56);
            cbe_BL_SEND.Name = "cbe_BL_SEND";
            cbe_BL_SEND.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbe_BL_SEND.Properties.Items.AddRange(new object[] {
            "全部",
            "已发放",
            "未发放"});
            cbe_BL_SEND.Size = new System.Drawing.Size(134, 20);
            cbe_BL_SEND.TabIndex = 10;
            cbe_BL_SEND.Tag = "BL_CHECK";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(721, 59);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(24, 14);
            labelControl8.TabIndex = 39;
            labelControl8.Text = "发放";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(497, 33);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(48, 14);
            labelControl3.TabIndex = 38;
            labelControl3.Text = "中心名称";
            // 
            // cbe_CoreSite
            // 
            cbe_CoreSite.Config = null;
            cbe_CoreSite.ConnectTxt = null;
            cbe_CoreSite.Location = new System.Drawing.Point(551, 30);
            cbe_CoreSite.Name = "cbe_CoreSite";
            cbe_CoreSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            cbe_CoreSite.Result = null;
            cbe_CoreSite.Searchcolumn = null;
            cbe_CoreSite.Showtextcolumn = null;
            cbe_CoreSite.Size = new System.Drawing.Size(134, 20);
            cbe_CoreSite.SourceData = null;
            cbe_CoreSite.TabIndex = 6;
            cbe_CoreSite.Tag = "USER_SITE";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(497, 59);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 36;
            labelControl1.Text = "申请站点";
            // 
            // cbe_Site
            // 
            cbe_Site.Config = null;
            cbe_Site.ConnectTxt = null;
            cbe_Site.Location = new System.Drawing.Point(551, 56);
            cbe_Site.Name = "cbe_Site";
            cbe_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            cbe_Site.Result = null;
            cbe_Site.Searchcolumn = null;
            cbe_Site.Showtextcolumn = null;
            cbe_Site.Size = new System.Drawing.Size(134, 20);
            cbe_Site.SourceData = null;
            cbe_Site.TabIndex = 7;
            cbe_Site.Tag = "APPLY_SITE";
            // 
            // btn_Clear
            // 
            btn_Clear.Location = new System.Drawing.Point(128, 5);
            btn_Clear.Name = "btn_Clear";
            btn_Clear.Size = new System.Drawing.Size(61, 23);
            btn_Clear.TabIndex = 2;
            btn_Clear.Text = "清空";
            btn_Clear.Click += new EventHandler(btn_Clear_Click);
            // 
            // mme_Number
            // 
            mme_Number.Location = new System.Drawing.Point(12, 30);
            mme_Number.Name = "mme_Number";
            mme_Number.Size = new System.Drawing.Size(177, 100);
            mme_Number.TabIndex = 3;
            mme_Number.UseOptimizedRendering = true;
            // 
            // ck_Number
            // 
            ck_Number.Location = new System.Drawing.Point(12, 5);
            ck_Number.Name = "ck_Number";
            ck_Number.Properties.Caption = "按流水号查询";
            ck_Number.Size = new System.Drawing.Size(98, 19);
            ck_Number.TabIndex = 1;
            // 
            // cbe_BL_AUDITING
            // 
            cbe_BL_AUDITING.EditValue = "全部";
            cbe_BL_AUDITING.Location = new System.Drawing.Point(551, 84);
            cbe_BL_AUDITING.Name = "cbe_BL_AUDITING";
            cbe_BL_AUDITING.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbe_BL_AUDITING.Properties.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            cbe_BL_AUDITING.Size = new System.Drawing.Size(134, 20);
            cbe_BL_AUDITING.TabIndex = 8;
            cbe_BL_AUDITING.Tag = "BL_CHECK";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(521, 87);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(24, 14);
            labelControl5.TabIndex = 29;
            labelControl5.Text = "审核";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(697, 33);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(48, 14);
            labelControl6.TabIndex = 24;
            labelControl6.Text = "物料名称";
            // 
            // cbe_Goods_Name
            // 
            cbe_Goods_Name.Config = null;
            cbe_Goods_Name.ConnectTxt = null;
            cbe_Goods_Name.Enabled = false;
            cbe_Goods_Name.Location = new System.Drawing.Point(751, 30);
            cbe_Goods_Name.Name = "cbe_Goods_Name";
            cbe_Goods_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            cbe_Goods_Name.Result = null;
            cbe_Goods_Name.Searchcolumn = null;
            cbe_Goods_Name.Showtextcolumn = null;
            cbe_Goods_Name.Size = new System.Drawing.Size(134, 20);
            cbe_Goods_Name.SourceData = null;
            cbe_Goods_Name.TabIndex = 9;
            cbe_Goods_Name.Tag = "APPLY_NAME";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            labelControl4.Location = new System.Drawing.Point(23, 44);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(0, 19);
            labelControl4.TabIndex = 18;
            // 
            // gc_BillProvide
            // 
            gc_BillProvide.Dock = DockStyle.Fill;
            gc_BillProvide.Location = new System.Drawing.Point(0, 149);
            gc_BillProvide.MainView = gv_BillProvide;
            gc_BillProvide.Name = "gc_BillProvide";
            gc_BillProvide.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1,
            repositoryItemCheckEdit2,
            repositoryItemCheckEdit3});
            gc_BillProvide.Size = new System.Drawing.Size(1014, 229);
            gc_BillProvide.TabIndex = 12;
            gc_BillProvide.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gv_BillProvide});
            // 
            // gv_BillProvide
            // 
            gv_BillProvide.Appearance.FooterPanel.Options.UseTextOptions = true;
            gv_BillProvide.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gv_BillProvide.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gv_BillProvide.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gv_BillProvide.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            BL_AUDITING,
            BL_SEND,
            BL_CANCEL,
            APPLY_SEQ,
            APPLY_SITE,
            APPLY_MAN,
            REC_DATE,
            APPLY_DATE,
            APPLY_NAME,
            UNIT_MONEY,
            APPLY_COUNT,
            SUM_MONEY,
            REMARK,
            START_NO,
            END_NO,
            SEND_SITE,
            SEND_MAN,
            SEND_DATE,
            AUDITING_SITE,
            AUDITING_MAN,
            AUDITING_DATE,
            CANCEL_SITE,
            CANCEL_MAN,
            CANCEL_DATE});
            gv_BillProvide.GridControl = gc_BillProvide;
            gv_BillProvide.Name = "gv_BillProvide";
            gv_BillProvide.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gv_BillProvide.OptionsCustomization.AllowQuickHideColumns = false;
            gv_BillProvide.OptionsSelection.MultiSelect = true;
            gv_BillProvide.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gv_BillProvide.OptionsView.ColumnAutoWidth = false;
            gv_BillProvide.OptionsView.ShowFooter = true;
            gv_BillProvide.OptionsView.ShowGroupPanel = false;
            // 
            // BL_AUDITING
            // 
            BL_AUDITING.AppearanceHeader.Options.UseTextOptions = true;
            BL_AUDITING.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BL_AUDITING.Caption = "审核";
            BL_AUDITING.ColumnEdit = repositoryItemCheckEdit1;
            BL_AUDITING.FieldName = "BL_AUDITING";
            BL_AUDITING.Name = "BL_AUDITING";
            BL_AUDITING.OptionsColumn.AllowEdit = false;
            BL_AUDITING.Visible = true;
            BL_AUDITING.VisibleIndex = 0;
            BL_AUDITING.Width = 46;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit1.ValueChecked = 1D;
            repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // BL_SEND
            // 
            BL_SEND.Caption = "发放";
            BL_SEND.ColumnEdit = repositoryItemCheckEdit2;
            BL_SEND.FieldName = "BL_SEND";
            BL_SEND.Name = "BL_SEND";
            BL_SEND.Visible = true;
            BL_SEND.VisibleIndex = 1;
            BL_SEND.Width = 37;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Caption = "Check";
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit2.ValueChecked = 1D;
            repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // BL_CANCEL
            // 
            BL_CANCEL.AppearanceHeader.Options.UseTextOptions = true;
            BL_CANCEL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BL_CANCEL.Caption = "撤销";
            BL_CANCEL.ColumnEdit = repositoryItemCheckEdit3;
            BL_CANCEL.FieldName = "BL_CANCEL";
            BL_CANCEL.Name = "BL_CANCEL";
            BL_CANCEL.OptionsColumn.AllowEdit = false;
            BL_CANCEL.Visible = true;
            BL_CANCEL.VisibleIndex = 2;
            BL_CANCEL.Width = 43;
            // 
            // repositoryItemCheckEdit3
            // 
            repositoryItemCheckEdit3.AutoHeight = false;
            repositoryItemCheckEdit3.Caption = "Check";
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit3.ValueChecked = 1D;
            repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // APPLY_SEQ
            // 
            APPLY_SEQ.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_SEQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_SEQ.Caption = "流水号";
            APPLY_SEQ.FieldName = "APPLY_SEQ";
            APPLY_SEQ.Name = "APPLY_SEQ";
            APPLY_SEQ.OptionsColumn.AllowEdit = false;
            APPLY_SEQ.Visible = true;
            APPLY_SEQ.VisibleIndex = 3;
            APPLY_SEQ.Width = 109;
            // 
            // APPLY_SITE
            // 
            APPLY_SITE.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_SITE.Caption = "申请站点";
            APPLY_SITE.FieldName = "APPLY_SITE";
            APPLY_SITE.Name = "APPLY_SITE";
            APPLY_SITE.OptionsColumn.AllowEdit = false;
            APPLY_SITE.Visible = true;
            APPLY_SITE.VisibleIndex = 4;
            APPLY_SITE.Width = 97;
            // 
            // APPLY_MAN
            // 
            APPLY_MAN.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_MAN.Caption = "申请人";
            APPLY_MAN.FieldName = "APPLY_MAN";
            APPLY_MAN.Name = "APPLY_MAN";
            APPLY_MAN.OptionsColumn.AllowEdit = false;
            APPLY_MAN.Visible = true;
            APPLY_MAN.VisibleIndex = 5;
            APPLY_MAN.Width = 87;
            // 
            // REC_DATE
            // 
            REC_DATE.AppearanceHeader.Options.UseTextOptions = true;
            REC_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            REC_DATE.Caption = "录入时间";
            REC_DATE.FieldName = "REC_DATE";
            REC_DATE.Name = "REC_DATE";
            REC_DATE.OptionsColumn.AllowEdit = false;
            REC_DATE.Visible = true;
            REC_DATE.VisibleIndex = 6;
            REC_DATE.Width = 113;
            // 
            // APPLY_DATE
            // 
            APPLY_DATE.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_DATE.Caption = "申请保存时间";
            APPLY_DATE.FieldName = "APPLY_DATE";
            APPLY_DATE.Name = "APPLY_DATE";
            APPLY_DATE.OptionsColumn.AllowEdit = false;
            APPLY_DATE.Visible = true;
            APPLY_DATE.VisibleIndex = 7;
            APPLY_DATE.Width = 122;
            // 
            // APPLY_NAME
            // 
            APPLY_NAME.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_NAME.Caption = "物料名称";
            APPLY_NAME.FieldName = "APPLY_NAME";
            APPLY_NAME.Name = "APPLY_NAME";
            APPLY_NAME.OptionsColumn.AllowEdit = false;
            APPLY_NAME.Visible = true;
            APPLY_NAME.VisibleIndex = 8;
            APPLY_NAME.Width = 113;
            // 
            // UNIT_MONEY
            // 
            UNIT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            UNIT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UNIT_MONEY.Caption = "单位金额";
            UNIT_MONEY.FieldName = "UNIT_MONEY";
            UNIT_MONEY.Name = "UNIT_MONEY";
            UNIT_MONEY.OptionsColumn.AllowEdit = false;
            UNIT_MONEY.Visible = true;
            UNIT_MONEY.VisibleIndex = 10;
            UNIT_MONEY.Width = 121;
            // 
            // APPLY_COUNT
            // 
            APPLY_COUNT.Caption = "申请数量";
            APPLY_COUNT.FieldName = "APPLY_COUNT";
            APPLY_COUNT.Name = "APPLY_COUNT";
            APPLY_COUNT.Visible = true;
            APPLY_COUNT.VisibleIndex = 9;
            // 
            // SUM_MONEY
            // 
            SUM_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            SUM_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SUM_MONEY.Caption = "物料金额";
            SUM_MONEY.FieldName = "SUM_MONEY";
            SUM_MONEY.Name = "SUM_MONEY";
            SUM_MONEY.OptionsColumn.AllowEdit = false;
            SUM_MONEY.Visible = true;
            SUM_MONEY.VisibleIndex = 11;
            SUM_MONEY.Width = 117;
            // 
            // REMARK
            // 
            REMARK.AppearanceHeader.Options.UseTextOptions = true;
            REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            REMARK.Caption = "备注";
            REMARK.FieldName = "REMARK";
            REMARK.Name = "REMARK";
            REMARK.OptionsColumn.AllowEdit = false;
            REMARK.Visible = true;
            REMARK.VisibleIndex = 12;
            REMARK.Width = 83;
            // 
            // START_NO
            // 
            START_NO.AppearanceHeader.Options.UseTextOptions = true;
            START_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            START_NO.Caption = "发放起始单号";
            START_NO.FieldName = "START_NO";
            START_NO.Name = "START_NO";
            START_NO.OptionsColumn.AllowEdit = false;
            START_NO.Visible = true;
            START_NO.VisibleIndex = 13;
            START_NO.Width = 118;
            // 
            // END_NO
            // 
            END_NO.AppearanceHeader.Options.UseTextOptions = true;
            END_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            END_NO.Caption = "发放结束单号";
            END_NO.FieldName = "END_NO";
            END_NO.Name = "END_NO";
            END_NO.OptionsColumn.AllowEdit = false;
            END_NO.Visible = true;
            END_NO.VisibleIndex = 14;
            END_NO.Width = 107;
            // 
            // SEND_SITE
            // 
            SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SEND_SITE.Caption = "发放站点";
            SEND_SITE.FieldName = "SEND_SITE";
            SEND_SITE.Name = "SEND_SITE";
            SEND_SITE.OptionsColumn.AllowEdit = false;
            SEND_SITE.Visible = true;
            SEND_SITE.VisibleIndex = 15;
            SEND_SITE.Width = 120;
            // 
            // SEND_MAN
            // 
            SEND_MAN.AppearanceHeader.Options.UseTextOptions = true;
            SEND_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SEND_MAN.Caption = "发放人";
            SEND_MAN.FieldName = "SEND_MAN";
            SEND_MAN.Name = "SEND_MAN";
            SEND_MAN.OptionsColumn.AllowEdit = false;
            SEND_MAN.Visible = true;
            SEND_MAN.VisibleIndex = 16;
            SEND_MAN.Width = 78;
            // 
            // SEND_DATE
            // 
            SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SEND_DATE.Caption = "发放时间";
            SEND_DATE.FieldName = "SEND_DATE";
            SEND_DATE.Name = "SEND_DATE";
            SEND_DATE.OptionsColumn.AllowEdit = false;
            SEND_DATE.Visible = true;
            SEND_DATE.VisibleIndex = 17;
            SEND_DATE.Width = 118;
            // 
            // AUDITING_SITE
            // 
            AUDITING_SITE.AppearanceHeader.Options.UseTextOptions = true;
            AUDITING_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            AUDITING_SITE.Caption = "审核站点";
            AUDITING_SITE.FieldName = "AUDITING_SITE";
            AUDITING_SITE.Name = "AUDITING_SITE";
            AUDITING_SITE.OptionsColumn.AllowEdit = false;
            AUDITING_SITE.Visible = true;
            AUDITING_SITE.VisibleIndex = 18;
            // 
            // AUDITING_MAN
            // 
            AUDITING_MAN.AppearanceHeader.Options.UseTextOptions = true;
            AUDITING_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            AUDITING_MAN.Caption = "审核人";
            AUDITING_MAN.FieldName = "AUDITING_MAN";
            AUDITING_MAN.Name = "AUDITING_MAN";
            AUDITING_MAN.OptionsColumn.AllowEdit = false;
            AUDITING_MAN.Visible = true;
            AUDITING_MAN.VisibleIndex = 19;
            AUDITING_MAN.Width = 85;
            // 
            // AUDITING_DATE
            // 
            AUDITING_DATE.Caption = "审核时间";
            AUDITING_DATE.FieldName = "AUDITING_DATE";
            AUDITING_DATE.Name = "AUDITING_DATE";
            AUDITING_DATE.Visible = true;
            AUDITING_DATE.VisibleIndex = 20;
            // 
            // CANCEL_SITE
            // 
            CANCEL_SITE.Caption = "撤销站点";
            CANCEL_SITE.FieldName = "CANCEL_SITE";
            CANCEL_SITE.Name = "CANCEL_SITE";
            CANCEL_SITE.Visible = true;
            CANCEL_SITE.VisibleIndex = 21;
            // 
            // CANCEL_MAN
            // 
            CANCEL_MAN.Caption = "撤销人";
            CANCEL_MAN.FieldName = "CANCEL_MAN";
            CANCEL_MAN.Name = "CANCEL_MAN";
            CANCEL_MAN.Visible = true;
            CANCEL_MAN.VisibleIndex = 22;
            CANCEL_MAN.Width = 60;
            // 
            // CANCEL_DATE
            // 
            CANCEL_DATE.Caption = "撤销时间";
            CANCEL_DATE.FieldName = "CANCEL_DATE";
            CANCEL_DATE.Name = "CANCEL_DATE";
            CANCEL_DATE.Visible = true;
            CANCEL_DATE.VisibleIndex = 23;
            // 
            // curDataSource1
            // 
            curDataSource1.CurAddCellValueChanged = true;
            curDataSource1.CurAddLeave = true;
            curDataSource1.CurGridControl = gc_BillProvide;
            curDataSource1.CurGridView = gv_BillProvide;
            curDataSource1.CurLockRow = true;
            curDataSource1.CurPanelControl = null;
            curDataSource1.FrmFullName = null;
            // 
            // FrmMaterialOrderQuery
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1014, 378);
            Controls.Add(gc_BillProvide);
            Controls.Add(panelControl1);
            Name = "FrmMaterialOrderQuery";
            Text = "站点物料申请查询";
            Load += new EventHandler(FrmMaterialOrderQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_CANCEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_SEND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_CoreSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mme_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_AUDITING.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Goods_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gc_BillProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_BillProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource1)).EndInit();
            ResumeLayout(false);
        }
    }
}
