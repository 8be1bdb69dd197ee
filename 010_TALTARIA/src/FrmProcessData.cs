/*
 * Shows a borderless progress form that copies base data from the K9POS service into a local
 * SQLite store. On Load a background thread waits briefly, then queues Progress onto the UI thread
 * with BeginInvoke, so every download and control update runs on the UI thread. Progress fetches
 * the TAB_GLOBAL_CDS catalogue, refreshes its local copy, filters it by downloadList and calls
 * BaseOperate for each catalogue row. BaseOperate builds request parameters from the row's
 * description and the current user, and DataLoadInfo fetches the rows, writes them to SQLite and
 * stores the row's CHANGE_FLAG. The form closes itself when Progress ends.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmProcessData : BaseFrm
    {
        /// <summary>
        /// Worker thread started in the Load handler; it only waits and queues Progress, and does
        /// no downloading itself.
        /// </summary>
        System.Threading.Thread openThread;
        private DevExpress.XtraEditors.ProgressBarControl ProBar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Replaced by the caller's instance when the two-argument constructor is used.
        /// </summary>
        SQLiteBusiness Sqlite = new SQLiteBusiness();

        /// <summary>
        /// CDS_NAME values that limit which catalogue rows are downloaded; an empty list downloads
        /// every row. Progress reads its Count, so it must be non-null by the time Progress runs.
        /// </summary>
        public List<string> downloadList = null;

        /// <summary>
        /// Starts true and is set false when the catalogue request or any single table download
        /// fails.
        /// </summary>
        private bool isFlag = true;

        private System.ComponentModel.IContainer components = null;

        public FrmProcessData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are assigned before InitializeComponent, so they are already set when the Load
        /// handler wired there fires.
        /// </summary>
        public FrmProcessData(SQLiteBusiness sqlite, List<string> list)
        {
            this.downloadList = list;
            this.Sqlite = sqlite;
            InitializeComponent();
        }

        private void FrmProcessData_Load(object sender, System.EventArgs e)
        {
            // Background and below-normal priority, so the thread does not keep the process alive
            // and does not compete with the UI while it sleeps.
            openThread = new Thread(new ThreadStart(RunDriver));
            openThread.IsBackground = true;
            openThread.Priority = ThreadPriority.BelowNormal;
            openThread.Start();
        }

        /// <summary>
        /// Parameterless delegate used to queue Progress through BeginInvoke.
        /// </summary>
        private delegate void DelegateThr();
        /// <summary>
        /// 执行委托更改数据！
        /// </summary>
        private void RunDriver()
        {
            // Delays by 600 ms before Progress is queued.
            System.Threading.Thread.Sleep(600);
            // On this worker thread InvokeRequired is true, so Progress is posted to the UI
            // thread; the downloads then block the UI thread while the progress bar updates
            // between tables.
            if (ProBar.InvokeRequired)
            {
                ProBar.BeginInvoke(new DelegateThr(Progress));
            }
        }

        /// <summary>
        /// 下载基础数据并存放到SQLITE
        /// </summary>
        private void Progress()
        {
            Dictionary<string, string> global_dis = new Dictionary<string, string>();
            string json = JsonConvertHelper.DicToTableJson(global_dis, "TAB_GLOBAL_CDS_QRY");
            DataSet tab_global_cds_ds = HttpHelper.TransData(ServerName.K9POS, MethodName.qryTAB_GLOBAL_CDS, json);
            // The first row of the ErrorList table carries the service status; only code "200"
            // counts as success, and anything else shows a warning and clears isFlag.
            if (tab_global_cds_ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "200")
            {
                if (tab_global_cds_ds != null && tab_global_cds_ds.Tables["TAB_GLOBAL_CDS"].Rows.Count > 0)
                {
                    DataTable cds_count_dt = Sqlite.ValidateIsTable("TAB_GLOBAL_CDS");
                    DataTable sqlite_global = Sqlite.GetSqliteData("TAB_GLOBAL_CDS");

                    // Refreshes the local catalogue when the local table is reported empty (CNT
                    // "0") or its row count differs from the server's; for example, 25 server rows
                    // against 24 local rows replace the local copy.
                    if (cds_count_dt.Rows[0]["CNT"].ToString() == "0" || sqlite_global.Rows.Count != tab_global_cds_ds.Tables["TAB_GLOBAL_CDS"].Rows.Count)
                    {
                        System.Threading.Thread.Sleep(1000);

                        Sqlite.AddNewTable(tab_global_cds_ds.Tables["TAB_GLOBAL_CDS"], "TAB_GLOBAL_CDS");
                        Sqlite.UpdateAllGlobalFlag();
                    }

                    if (cds_count_dt != null)
                    {
                        cds_count_dt.Dispose();
                    }
                    if (sqlite_global != null)
                    {
                        sqlite_global.Dispose();
                    }

                    // Stays empty when downloadList is empty, so the Select below then returns
                    // every catalogue row.
                    string CDS_ID = string.Empty;

                    if (downloadList.Count > 0)
                    {
                        StringBuilder cds_stb = new StringBuilder();
                        foreach (string id in downloadList)
                        {
                            // Each id is wrapped in single quotes with a trailing comma; ["A","B"]
                            // becomes "'A','B',", which after TrimEnd gives " and CDS_NAME in
                            // ('A','B')", while a single id gives " and CDS_NAME = 'A'".
                            cds_stb.AppendFormat("'{0}',", id);
                        }

                        if (downloadList.Count == 1)
                        {
                            CDS_ID = string.Format(" and CDS_NAME = {0}", cds_stb.ToString().TrimEnd(','));
                        }
                        else
                        {
                            CDS_ID = string.Format(" and CDS_NAME in ({0})", cds_stb.ToString().TrimEnd(','));
                        }
                    }

                    // The leading "1=1" keeps the filter valid whether or not CDS_ID adds a
                    // condition; rows come back sorted by CDS_NAME.
                    DataRow[] rows_UBasicInfo = tab_global_cds_ds.Tables["TAB_GLOBAL_CDS"].Select(string.Format("1=1 {0}", CDS_ID), "CDS_NAME asc");

                    if (tab_global_cds_ds != null)
                    {
                        tab_global_cds_ds.Dispose();
                    }

                    // One step per selected row; BaseOperate advances Position by 1 after each
                    // table, so the bar reaches Maximum after the last one.
                    ProBar.Properties.Maximum = rows_UBasicInfo.Length;
                    foreach (DataRow item in rows_UBasicInfo)
                    {
                        string TableName = item["TABLE_NAME"].ToString();
                        string MdName = item["CDS_COMMANDTEXT"].ToString();
                        string FLAG = item["CHANGE_FLAG"].ToString();
                        string des = item["CDS_DESC"].ToString();
                        string CDSName = item["CDS_NAME"].ToString();
                        // The DEL_SQLITE_WHERE value is passed along and used only by the
                        // date-batch branch of DataLoadInfo, in DeleteAndAddTable.
                        string Id = item["DEL_SQLITE_WHERE"].ToString();

                        BaseOperate(des, TableName, MdName, FLAG, CDSName, Id);                       
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("获取基础数据信息失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);

                isFlag = false;
            }

            // Reached on both the success and the failure path, so the form always closes once
            // Progress finishes.
            this.Close();            
        }

        /// <summary>
        /// 处理基础信息基类方法
        /// </summary>
        /// <param name="des">描述</param>
        /// <param name="TableName">表名</param>
        /// <param name="MdName">命令</param>
        /// <param name="FLAG">更改日期</param>
        /// <param name="CDSName">Key名称</param>
        /// <param name="Id">额外筛选条件</param>
        private void BaseOperate(string des, string TableName, string MdName, string FLAG, string CDSName, string Id)
        {
            groupControl1.Text = "【" + des + "】 下载中...";

            Dictionary<string, string> dis = new Dictionary<string, string>();

            #region 表筛选

            // Stays 0 unless one of the special-handling blocks below sets it to 1 or 2.
            int load_type = 0;   //加载方式：0普通加载，1按日期批量加载，2分页获取

            //登录员工
            if (des == "本站点员工表" || des == "登录网点及下属网点员工资料" || des == "私仓表")
            {
                // The filter blocks match on the Chinese description text from the catalogue, so
                // renaming a CDS_DESC on the server silently drops its filter.
                dis.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            //网点资料
            if (des == "登录网点资料" || des == "上上级网点" || des == "登录网点及其下属网点")
            {
                dis.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            //获取属于某个站点的客户
            if (des == "属于登录站点的客户资料")
            {
                dis.Add("CUSTOMER_OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            //同行网点（type="同行"）
            if (des == "同行网点资料")
            {
                dis.Add("TYPE", "同行");
            }

            //寄件网点派件客户表（用于开单时判断客户是派件客户还是寄件客户）
            if (des == "寄件网点派件客户表")
            {
                dis.Add("USE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            //到件上一站资料
            if (des == "到件上一站资料")
            {
                dis.Add("USER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            //角色关系（登录员工已有角色）
            if (des == "角色关系表")
            {
                dis.Add("EMPLOYEE_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            }

            //网点资料
            if (des == "网点资料")
            {
                dis.Add("SITE_NAME", BaseInfoCommon.CurrentUser.BOOTSITE);
            }

            //运单发放
            if (des == "运单发放")
            {
                dis.Add("USE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);                
            }

            #endregion

            #region 特殊处理

            //权限关系
            if (des == "权限关系表")
            {
                // Permission rows are filtered by the user's role ids, which are first fetched
                // from the role-relation service and joined with commas; ids 3 and 7 give "3,7".
                Dictionary<string, string> dis1 = new Dictionary<string, string>();
                dis1.Add("EMPLOYEE_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);

                string json1 = JsonConvertHelper.DicToTableJson(dis1, "T_BASE_ROLEREL_QRY");
                DataSet ds_emp = HttpHelper.TransData(ServerName.K9POS, "qrydownloadT_BASE_ROLEREL", json1);
                string rStr = "";
                if (Utility.IsTranOK(ds_emp))
                {
                    if (ds_emp.Tables["T_BASE_ROLEREL"] != null)
                    {
                        foreach (DataRow item in ds_emp.Tables["T_BASE_ROLEREL"].Rows)
                        {
                            rStr += item["R_ID"].ToString() + ",";
                        }
                    }
                }

                // If the role request fails or returns no table, R_IDS is sent as an empty string.
                dis.Add("R_IDS", rStr.Trim(','));
            }

            //报价 
            if (des == "报价表" || des == "报价表达式" || des == "报价派件区域表" || des == "报价寄件区域表")
            {
                // The four quotation tables send the user's site name, site code and finance
                // centre, plus the CHANGE_FLAG stored for this CDS_NAME at the last successful
                // download as UPDATETIME.
                dis.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dis.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                dis.Add("QE_SITECENTERNAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);

                // Single quotes in CDSName are doubled so the value stays one SQL string literal.
                DataTable dtDateTime = Sqlite.GetSqliteData("TAB_GLOBAL_CDS", " CDS_NAME='" + CDSName.Replace("'", "''") + "'");

                if (Utility.GetRowCount(dtDateTime) > 0)
                {
                    string qxOpTime = dtDateTime.Rows[0]["CHANGE_FLAG"].ToString();
                    if (string.IsNullOrWhiteSpace(qxOpTime))
                    {
                        // With no stored flag, DateTime.MinValue is sent, formatted with the
                        // current culture.
                        dis.Add("UPDATETIME", System.DateTime.MinValue.ToString());
                    }
                    else
                    {
                        dis.Add("UPDATETIME", qxOpTime);
                    }
                }
                else
                {
                    dis.Add("UPDATETIME", System.DateTime.MinValue.ToString());
                }

                // Date-batch mode: DataLoadInfo merges rows with DeleteAndAddTable when local data
                // exists instead of replacing the table.
                load_type = 1;
            }

            // The two sub-site tables use paged mode with the same site and UPDATETIME parameters,
            // plus TABLE_NAME, ROWNUM as ID_NAME, 30000 as BATCHNUM and STATE "0", which are
            // handed to MuTranData unchanged.
            if (des == "报价派件区域下属网点表" || des == "报价寄件区域下属网点表")
            {
                dis.Add("TABLE_NAME", TableName);
                dis.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dis.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                dis.Add("QE_SITECENTERNAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dis.Add("ID_NAME", "ROWNUM");
                dis.Add("BATCHNUM", "30000");
                dis.Add("STATE", "0");

                DataTable dtDateTime = Sqlite.GetSqliteData("TAB_GLOBAL_CDS", " CDS_NAME='" + CDSName.Replace("'", "''") + "'");

                if (Utility.GetRowCount(dtDateTime) > 0)
                {
                    string qxOpTime = dtDateTime.Rows[0]["CHANGE_FLAG"].ToString();
                    if (string.IsNullOrWhiteSpace(qxOpTime))
                    {
                        dis.Add("UPDATETIME", System.DateTime.MinValue.ToString());
                    }
                    else
                    {
                        dis.Add("UPDATETIME", qxOpTime);
                    }
                }
                else
                {
                    dis.Add("UPDATETIME", System.DateTime.MinValue.ToString());
                }

                load_type = 2;
            }

            #endregion


            // Sent after all filter blocks, so a description matching several blocks sends every
            // key they add; two blocks adding the same key would throw from Dictionary.Add.
            DataLoadInfo(des, TableName, MdName, FLAG, CDSName, dis, load_type, Id);

            groupControl1.Refresh();
            // Advanced once per table whether the download succeeded or failed.
            ProBar.Position += 1;
            ProBar.Update();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="des">说明</param>
        /// <param name="TableName">表名</param>
        /// <param name="MdName">方法名</param>
        /// <param name="FLAG">更改标志</param>
        /// <param name="CDSName">请求Key</param>
        /// <param name="dis">参数</param>
        /// <param name="type">加载类型:0：普通加载；1：按日期批量加载；2：分页获取</param>
        /// <param name="Id">额外筛选条件</param>
        private void DataLoadInfo(string des, string TableName, string MdName, string FLAG, string CDSName, Dictionary<string, string> dis, int type, string Id)
        {
            // The JSON root is named after the table with a "_QRY" suffix, for example T_BASE_SITE
            // becomes T_BASE_SITE_QRY; paged mode does not use it.
            string json = JsonConvertHelper.DicToTableJson(dis, TableName + "_QRY");

            if (type == 0)  //普通加载
            {
                DataSet ds = HttpHelper.TransData(ServerName.K9POS, MdName, json);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[TableName]) > 0)
                    {
                        // Normal mode writes the whole result under CDSName, then stores FLAG so
                        // later requests can send it as UPDATETIME.
                        Sqlite.AddNewTable(ds.Tables[TableName], CDSName);

                        Sqlite.UpdateGlobalFlag(FLAG, CDSName);

                        groupControl1.Text = "【" + des + "】 下载完成";
                    }
                    else
                    {
                        // An empty but successful result still stores FLAG and reports the table
                        // as complete.
                        Sqlite.UpdateGlobalFlag(FLAG, CDSName);

                        groupControl1.Text = "【" + des + "】 下载完成";
                    }

                    ds.Dispose();
                }
                else
                {
                    groupControl1.Text = "【" + des + "】 下载失败";

                    isFlag = false;
                }
            }

            if (type == 1) //按日期批量加载
            {
                DataSet ds = HttpHelper.TransData(ServerName.K9POS, MdName, json);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[TableName]) > 0)
                    {
                        // A positive ValidateIsInt result sends the rows through DeleteAndAddTable
                        // with the Id condition; otherwise the table is created with AddNewTable.
                        if (Sqlite.ValidateIsInt(CDSName) > 0)
                        {
                            Sqlite.DeleteAndAddTable(ds.Tables[TableName], CDSName, Id);
                        }
                        else
                        {
                            Sqlite.AddNewTable(ds.Tables[TableName], CDSName);
                        }
                        Sqlite.UpdateGlobalFlag(FLAG, CDSName);

                        groupControl1.Text = "【" + des + "】 下载完成";
                    }
                    else
                    {
                        Sqlite.UpdateGlobalFlag(FLAG, CDSName);

                        groupControl1.Text = "【" + des + "】 下载完成";
                    }

                    ds.Dispose();
                }
                else
                {
                    groupControl1.Text = "【" + des + "】 下载失败";

                    isFlag = false;
                }
            }

            if (type == 2) //分页获取
            {
                // Paged mode passes the parameter dictionary directly to MuTranData; this branch
                // writes no rows itself and only stores FLAG on success.
                DataSet ds = HttpHelper.MuTranData(ServerName.K9POS, MdName, "", dis);

                if (Utility.IsTranOK(ds))
                {
                    Sqlite.UpdateGlobalFlag(FLAG, CDSName);

                    groupControl1.Text = "【" + des + "】 下载完成";

                    ds.Dispose();
                }
                else
                {
                    groupControl1.Text = "【" + des + "】 下载失败";

                    isFlag = false;
                }
            }
        }

        /// <summary>
        /// components is never assigned in the shown code, so only the base disposal runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a group box titled "开始下载..." that hosts a full-size progress bar on a
        /// borderless, centred form, and wires the Load event that starts the worker thread.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.ProBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProBar
            // 
            this.ProBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProBar.Location = new System.Drawing.Point(2, 22);
            this.ProBar.Name = "ProBar";
            this.ProBar.Properties.ShowTitle = true;
            this.ProBar.Size = new System.Drawing.Size(448, 29);
            this.ProBar.TabIndex = 33;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ProBar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(452, 53);
            this.groupControl1.TabIndex = 34;
            this.groupControl1.Text = "开始下载...";
            // 
            // FrmProcessData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 53);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmProcessData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmProcessData";
            this.Load += new System.EventHandler(this.FrmProcessData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ProBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
