/*
 * Maintains bus line records: each record has a line code and name, a start site and an end site,
 * up to three stop sites with their own times and fees, a total trip time and a freight charge.
 * Rows are read from and saved to a remote interface through HttpHelper.TransData, and
 * curDataSource1 ties the grid to the edit panel. The toolbar overrides (Add, Modify, Delete,
 * Revocation) set the shared mode field i. Save reads that mode to decide which changed rows to
 * send. When any date or site editor changes, the leg hours, stop hours and total hours are
 * recalculated from the editors' texts.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmTruckLineManage : BaseFrm
    {
        /// <summary>
        /// Grid data table. InitColumn gives it its first schema, BindDate may replace it with the
        /// server's table, and Save reads its pending changes.
        /// </summary>
        private DataTable dtInfo = new DataTable();

        /// <summary>
        /// Site list read from the local SQLite store at load time, used to fill every site picker.
        /// </summary>
        private DataTable dtSite = new DataTable();
        SQLiteBusiness sqliite = new SQLiteBusiness();
        private string ln;

        /// <summary>
        /// Besides the codes listed here, this value is read by Save to pick the delete, update or
        /// insert branch, and by GetNewTime as a gate. Serach, Revocation and a successful save set
        /// it back to 0.
        /// </summary>
        private int i = 0; //新增为1，修改为2，删除为3，初始为0
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTruckLineManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the form in a fixed order: site pickers first, then the grid columns, then the
        /// first query. InitColumn must run before BindDate so that an empty result still leaves
        /// dtInfo with columns to bind.
        /// </summary>
        private void FrmTruckLineManage_Load(object sender, EventArgs e)
        {
            dtSite = sqliite.GetSqliteData("TAB_SITE");
            // When the site table has no rows, the seven pickers are left without a source and
            // keep their designer settings.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SendSite.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                cur_ComeSite.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                curSendSite.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                curComeSite.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                cur_STOP_SITE1.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                cur_STOP_SITE2.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                cur_STOP_SITE3.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }

            // InitColumn adds columns by name, so calling it a second time on the same dtInfo
            // would throw DataTable's duplicate-name error.
            InitColumn();
            BindDate();
        }
        /// <summary>
        /// Drops any pending mode before reloading, so the next Save has no branch selected until
        /// another toolbar action sets one.
        /// </summary>
        public override void Serach()
        {
            i = 0;
            BindDate();
        }
        /// <summary>
        /// Adds a blank row that is pre-filled with base times and zero hours. The handlers removed
        /// below must each be added back at the end. If an add were left out, the editor would stop
        /// recalculating. If an extra add were made, the recalculation would run twice per change.
        /// </summary>
        public override void Add()
        {
            //添加时  取消行改变事件，否则初始化值 不能对时间进行处理
            date_SendTime.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);
            text_COME_DATE.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);

            date_STOP_SITE1_COME_DATE.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE2_COME_DATE.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE3_COME_DATE.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);

            date_STOP_SITE1_SEND_DATE.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE2_SEND_DATE.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE3_SEND_DATE.EditValueChanged -= new EventHandler(date_SendTime_EditValueChanged);

            // The mode is set before AddData, so any code that runs while the row is created
            // already sees insert mode.
            i = 1;
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // Every send and come time starts on the same base day, 2001-01-01 at midnight.
            // VailDateTime later insists that the start send time keeps this date part.
            dic.Add("SEND_DATE", "2001-01-01 00:00:00");
            dic.Add("COME_DATE", "2001-01-01 00:00:00");

            dic.Add("STOP_SITE1_SEND_DATE", "2001-01-01 00:00:00");
            dic.Add("STOP_SITE1_COME_DATE", "2001-01-01 00:00:00");

            dic.Add("STOP_SITE2_SEND_DATE", "2001-01-01 00:00:00");
            dic.Add("STOP_SITE2_COME_DATE", "2001-01-01 00:00:00");

            dic.Add("STOP_SITE3_SEND_DATE", "2001-01-01 00:00:00");
            dic.Add("STOP_SITE3_COME_DATE", "2001-01-01 00:00:00");

            // Hour fields start at 0 rather than blank, so the Double columns and the hour text
            // boxes get a number.
            dic.Add("ARRIVE_TIME", "0");
            dic.Add("STOP_SITE1_ARRIVE_TIME", "0");
            dic.Add("STOP_SITE2_ARRIVE_TIME", "0");
            dic.Add("STOP_SITE3_ARRIVE_TIME", "0");

            // The dictionary keys are dtInfo column names. The seeded values are assumed to reach
            // the new row through curDataSource1.
            curDataSource1.AddData(dic);
            // The four hour boxes are locked because their values come from the date editors
            // through the recalculation handler.
            txt_ArriveTime.Enabled = false;
            txt_STOP_SITE1_ARRIVE_TIME.Enabled = false;
            txt_STOP_SITE2_ARRIVE_TIME.Enabled = false;
            txt_STOP_SITE3_ARRIVE_TIME.Enabled = false;

            // Only the eight date editors are re-attached here. The site pickers were never
            // detached, so they keep firing during AddData.
            date_SendTime.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);
            text_COME_DATE.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);

            date_STOP_SITE1_COME_DATE.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE2_COME_DATE.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE3_COME_DATE.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);

            date_STOP_SITE1_SEND_DATE.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE2_SEND_DATE.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);
            date_STOP_SITE3_SEND_DATE.EditValueChanged += new EventHandler(date_SendTime_EditValueChanged);
        }
        /// <summary>
        /// Enters edit mode only when the grid has a focused row. Otherwise it clears Istool and
        /// leaves i unchanged.
        /// </summary>
        public override void Modify()
        {
            DataRow row = gv_info1.GetFocusedDataRow();
            if (row == null)
            {
                Istool = false;
                return;
            }
            i = 2;
            curDataSource1.ModifyData();
            txt_ArriveTime.Enabled = false;
            txt_STOP_SITE1_ARRIVE_TIME.Enabled = false;
            txt_STOP_SITE2_ARRIVE_TIME.Enabled = false;
            txt_STOP_SITE3_ARRIVE_TIME.Enabled = false;
        }
        /// <summary>
        /// Sets delete mode and lets curDataSource1 remove the row. No focused-row check is made
        /// here, unlike Modify.
        /// </summary>
        public override void Delete()
        {
            i = 3;
            curDataSource1.DeleteData();

        }
        /// <summary>
        /// Hands the undo to curDataSource1 and clears the mode, so a following Save has no branch
        /// to run.
        /// </summary>
        public override void Revocation()
        {
            this.curDataSource1.CancelData();
            this.i = 0;
        }
        public override void Exit()
        {
            this.Close();
        }


        /// <summary>
        /// Saves in a fixed order. First it checks that dtInfo has any changes. It then validates
        /// the panel fields while the grid has rows. Next it sends only the rows whose state
        /// matches the current mode. On success it reloads the grid.
        /// </summary>
        public override void Save()
        {
            // Focus moves to the outer panel before dtInfo.GetChanges is read, so an editor that
            // is still being typed in loses focus first.
            panelControl2.Focus();
            if (Utility.GetRowCount(dtInfo.GetChanges()) < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有数据保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Field checks run only while the grid still has rows. After deleting the last row,
            // the save goes ahead without validating the panel.
            if (gv_info1.RowCount > 0)
            {
                // The || short-circuits. VailDateTime therefore runs only after valateData has
                // shown that both the start and end date texts are non-blank, which is why
                // VailDateTime can convert them without its own blank checks.
                if (!valateData() || !VailDateTime())
                {
                    Istool = false;
                    return;
                }
            }
            try
            {
                DataSet ds = new DataSet();

                #region 线路删除
                // Exactly one of the three mode branches runs. Each branch sends the same
                // interface method with a different table tag, and the tag carries the kind of
                // change.
                if (i == 3)
                {
                    // GetChanges returns a copy, so the edits below do not touch the bound table.
                    DataTable dtDel = ((DataTable)curDataSource1.DataSource).GetChanges(DataRowState.Deleted);
                    //如果没有更改，退出
                    if (dtDel != null)
                    {
                        // Deleted rows only expose their original values. RejectChanges on this
                        // copy turns them back into unchanged rows, so their fields can be read
                        // when the table is serialized to JSON.
                        dtDel.RejectChanges();
                    }
                    if (Utility.GetRowCount(dtDel) <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有数据改变，不需要保存!");
                        Istool = false;
                        return;
                    }

                    // The restored rows go out under the delete tag. The server receives the full
                    // row contents, not just keys.
                    string jsonDataText = JsonConvertHelper.DicToTableJson(dtDel, "TAB_TRUCK_LINE_DEL");
                    ds = HttpHelper.TransData(ServerName.INTERFACE, "saveTAB_TABLES", jsonDataText);
                }
                #endregion

                #region 线路修改
                if (i == 2)
                {
                    // Only rows in the Modified state are sent. A row that was added and then
                    // edited in the same session is still Added, so it is not picked up here.
                    DataTable dtChange = ((DataTable)curDataSource1.DataSource).GetChanges(DataRowState.Modified);
                    if (Utility.GetRowCount(dtChange) <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有数据改变，不需要保存!");
                        Istool = false;
                        return;
                    }

                    // The audit fields are written only into the copy that is sent, so the grid
                    // shows them only after the reload that follows a successful save.
                    for (int k = 0; k < dtChange.Rows.Count; k++)
                    {
                        dtChange.Rows[k]["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dtChange.Rows[k]["MODIFY_DATE"] = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
                        dtChange.Rows[k]["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dtChange.Rows[k]["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                    }
                    string jsonDataText = JsonConvertHelper.DicToTableJson(dtChange, "TAB_TRUCK_LINE_UPT");
                    ds = HttpHelper.TransData(ServerName.INTERFACE, "saveTAB_TABLES", jsonDataText);
                }
                #endregion

                #region 线路新增
                if (i == 1)
                {
                    // Rows created through Add are the only rows sent under the insert tag. Any
                    // modified rows waiting at the same time are not included.
                    DataTable dtAdd = ((DataTable)curDataSource1.DataSource).GetChanges(DataRowState.Added);
                    if (Utility.GetRowCount(dtAdd) <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有数据改变，不需要保存!");
                        Istool = false;
                        return;
                    }

                    string jsonDataText = JsonConvertHelper.DicToTableJson(dtAdd, "TAB_TRUCK_LINE_ADD");
                    ds = HttpHelper.TransData(ServerName.INTERFACE, "saveTAB_TABLES", jsonDataText);
                }

                #endregion

                // When the save fails, i and the pending changes stay as they are, so pressing
                // Save again resends the same branch.
                if (Utility.IsTranOK(ds) == true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On success, the data source is told the save succeeded and the parent form's
                    // menu is switched to the succeeded state. Serach then resets the mode and
                    // reloads the grid from the server.
                    curDataSource1.SucceedData();
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.SUCCEED.ToString());
                    Serach();

                }
                else
                {
                    // The error text is taken from the first table of the reply.
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！" + Utility.GetError(ds.Tables[0]), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, sending or reading the request is logged and shown.
                // The mode and the grid are left untouched.
                LogHelper.Error("班车线路保存报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// 查询功能
        /// </summary>
        private void BindDate()
        {
            // Builds one SELECT with optional LIKE filters taken from the four search boxes. It
            // sends the SELECT through the generic query interface and rebinds the grid with the
            // result.
            StringBuilder sbSql = new StringBuilder();
            // The STOP_SITE column joins the non-null stop sites, each followed by a comma, and
            // RTRIM strips the trailing commas. For example, stops A, null and C give "A,C,",
            // which becomes "A,C". The WHERE clause keeps only rows whose IS_ADD is null or 0.
            sbSql.Append(
                @"
SELECT LINE_CODE,
       LINE_NAME,GUID,
       SEND_SITE,
       SEND_DATE,
       COME_DATE,
       STOP_SITE1_SEND_DATE,
       STOP_SITE1_COME_DATE,
       STOP_SITE2_SEND_DATE,
       STOP_SITE2_COME_DATE,
       STOP_SITE3_SEND_DATE,
       STOP_SITE3_COME_DATE,
       COME_SITE,
       ARRIVE_TIME,
       REMARK,
       IS_ADD,
       SENDOVERMONEY,
       COMEOVERMONEY,
       STOP_SITE1,
       STOP_SITE1_ARRIVE_TIME,
       STOP_SITE1_FEE,
       STOP_SITE2,
       STOP_SITE2_ARRIVE_TIME,
       STOP_SITE2_FEE,
       STOP_SITE3,
       STOP_SITE3_ARRIVE_TIME,
       STOP_SITE3_FEE,
       MODIFIER,
       MODIFY_DATE,
       MODIFIER_CODE,
       MODIFY_SITE,
       RTRIM(CASE
               WHEN NVL(STOP_SITE1, '!@#') <> '!@#' THEN
                STOP_SITE1 || ','
               ELSE
                ''
             END || CASE
               WHEN NVL(STOP_SITE2, '!@#') <> '!@#' THEN
                STOP_SITE2 || ','
               ELSE
                ''
             END || CASE
               WHEN NVL(STOP_SITE3, '!@#') <> '!@#' THEN
                STOP_SITE3 || ','
               ELSE
                ''
             END,
             ',') AS STOP_SITE
  from TAB_TRUCK_LINE A
 WHERE 1=1 AND nvl(IS_ADD,0)=0 ");
            // Each filter is a substring match on '%text%'. Single quotes in the typed text are
            // doubled so they stay inside the SQL literal.
            if (!string.IsNullOrWhiteSpace(txt_Line.Text))
            {
                sbSql.Append(" and LINE_CODE like'%" + txt_Line.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrWhiteSpace(txtLineName.Text))
            {
                sbSql.Append(" and LINE_NAME like'%" + txtLineName.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrWhiteSpace(curSendSite.Text))
            {
                sbSql.Append(" and SEND_SITE like'%" + curSendSite.Text.Replace("'", "''") + "%'");
            }

            if (!string.IsNullOrWhiteSpace(curComeSite.Text))
            {
                sbSql.Append(" and COME_SITE like'%" + curComeSite.Text.Replace("'", "''") + "%'");
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines are stripped so the SQL travels as one line. The
            // leading spaces on each line of the literal keep keywords and column names apart once
            // the newlines are gone.
            dic.Add("SQL", sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string jsonDataText = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");

            // The query goes over HTTP as JSON under the DATABASE_QRY tag. Utility.IsTranOK
            // decides whether the reply can be used.
            DataSet ds = HttpHelper.TransData(ServerName.INTERFACE, MethodName.qryDATABASE_INTERFACE, jsonDataText);
            if (Utility.IsTranOK(ds) == true)
            {
                // With no rows, the existing table is only emptied, so the column types from
                // InitColumn survive. With rows, the server's table replaces dtInfo and its column
                // types are used instead.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    dtInfo = ds.Tables[0];
                }
                // Any grid filter is cleared before rebinding, so every returned row is visible.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                // Marks the freshly loaded rows as unchanged. Without this, Save would see every
                // loaded row as pending.
                dtInfo.AcceptChanges();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }


        }

        /// <summary>
        /// 列初始化
        /// </summary>
        private void InitColumn()
        {

            // Builds the empty schema used before the first query. Text columns are untyped, while
            // the hour, fee, flag and money columns are Double.
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("STOP_SITE1");
            dtInfo.Columns.Add("STOP_SITE1_COME_DATE");
            dtInfo.Columns.Add("STOP_SITE1_SEND_DATE");
            dtInfo.Columns.Add("STOP_SITE1_ARRIVE_TIME", typeof(Double));
            dtInfo.Columns.Add("STOP_SITE1_FEE", typeof(Double));

            dtInfo.Columns.Add("STOP_SITE2");
            dtInfo.Columns.Add("STOP_SITE2_COME_DATE");
            dtInfo.Columns.Add("STOP_SITE2_SEND_DATE");
            dtInfo.Columns.Add("STOP_SITE2_ARRIVE_TIME", typeof(Double));
            dtInfo.Columns.Add("STOP_SITE2_FEE", typeof(Double));

            dtInfo.Columns.Add("STOP_SITE3");
            dtInfo.Columns.Add("STOP_SITE3_COME_DATE");
            dtInfo.Columns.Add("STOP_SITE3_SEND_DATE");
            dtInfo.Columns.Add("STOP_SITE3_ARRIVE_TIME", typeof(Double));
            dtInfo.Columns.Add("STOP_SITE3_FEE", typeof(Double));

            dtInfo.Columns.Add("MODIFIER");
            dtInfo.Columns.Add("MODIFY_DATE");
            dtInfo.Columns.Add("MODIFIER_CODE");
            dtInfo.Columns.Add("MODIFY_SITE");


            dtInfo.Columns.Add("LINE_CODE");
            dtInfo.Columns.Add("LINE_NAME");
            dtInfo.Columns.Add("SEND_SITE");
            dtInfo.Columns.Add("SEND_DATE");
            dtInfo.Columns.Add("COME_SITE");
            dtInfo.Columns.Add("COME_DATE");

            dtInfo.Columns.Add("ARRIVE_TIME", typeof(Double));
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("IS_ADD", typeof(Double));
            dtInfo.Columns.Add("SENDOVERMONEY", typeof(Double));
            dtInfo.Columns.Add("COMEOVERMONEY", typeof(Double));

        }

        /// <summary>
        /// 保存验证
        /// </summary>
        /// <returns></returns>
        private bool valateData()
        {
            // Checks the required panel fields in order and stops at the first blank one: code,
            // name, send site, send time, come site, trip hours, come time. It shows a warning,
            // focuses that editor and returns false. The stop-site fields are not required here.
            if (string.IsNullOrWhiteSpace(txtLine.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("路线编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLine.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_LineName.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("线路名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_LineName.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cur_SendSite.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("出发网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SendSite.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(date_SendTime.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("出发时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                date_SendTime.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cur_ComeSite.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("到达网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_ComeSite.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_ArriveTime.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("预计行程时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_ArriveTime.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(text_COME_DATE.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                text_COME_DATE.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 变化时间
        /// </summary>
        private void GetNewTime()
        {
            #region 时间运算
            // Runs only in insert or edit mode. Unlike GetNewTimeNew, it stores in each stop's
            // hour box the leg that ends at that stop. For example, with one stop, a send at
            // 08:00, a stop arrival at 10:30, a stop departure at 11:00 and an arrival at 14:15,
            // stop 1 gets 2.5 and the total is 2.5 + 3.25 = 5.75.
            if (i == 1 || i == 2)
            {
                txt_STOP_SITE1_ARRIVE_TIME.Text = "0";
                txt_STOP_SITE2_ARRIVE_TIME.Text = "0";
                txt_STOP_SITE3_ARRIVE_TIME.Text = "0";
                txt_ArriveTime.Text = "0";

                // Both end sites must be filled, or all hours stay at the "0" set just above.
                if (!(string.IsNullOrWhiteSpace(cur_SendSite.Text.ToString().Trim()) || string.IsNullOrWhiteSpace(cur_ComeSite.Text.ToString().Trim())))
                {
                    // Any blank date falls back to the base day at midnight. A blank stop time
                    // therefore still gives a number, measured from that midnight.
                    DateTime t0 = string.IsNullOrWhiteSpace(date_SendTime.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_SendTime.Text.ToString().Trim());
                    DateTime t11 = string.IsNullOrWhiteSpace(date_STOP_SITE1_SEND_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE1_SEND_DATE.Text.ToString().Trim());
                    DateTime t12 = string.IsNullOrWhiteSpace(date_STOP_SITE2_SEND_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE2_SEND_DATE.Text.ToString().Trim());
                    DateTime t13 = string.IsNullOrWhiteSpace(date_STOP_SITE3_SEND_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE3_SEND_DATE.Text.ToString().Trim());

                    DateTime t1 = string.IsNullOrWhiteSpace(text_COME_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(text_COME_DATE.Text.ToString().Trim());
                    DateTime t21 = string.IsNullOrWhiteSpace(date_STOP_SITE1_COME_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE1_COME_DATE.Text.ToString().Trim());
                    DateTime t22 = string.IsNullOrWhiteSpace(date_STOP_SITE2_COME_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE2_COME_DATE.Text.ToString().Trim());
                    DateTime t23 = string.IsNullOrWhiteSpace(date_STOP_SITE3_COME_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE3_COME_DATE.Text.ToString().Trim());
                    // The branch depends on how many stop pickers are filled, counted in order. A
                    // blank stop 1 means no stops, whatever stops 2 and 3 contain.
                    if (string.IsNullOrWhiteSpace(cur_STOP_SITE1.Text.ToString().Trim()))
                    {
                        TimeSpan ts = t1 - t0;
                        txt_ArriveTime.Text = Math.Round(Convert.ToDecimal(ts.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                        txt_STOP_SITE1_ARRIVE_TIME.Text = "0";
                        txt_STOP_SITE2_ARRIVE_TIME.Text = "0";
                        txt_STOP_SITE3_ARRIVE_TIME.Text = "0";
                    }
                    else
                    {
                        // With one stop, the total is the leg into stop 1 plus the leg from stop 1
                        // to the end. The time spent at the stop is left out.
                        if (string.IsNullOrWhiteSpace(cur_STOP_SITE2.Text.ToString().Trim()))
                        {
                            //用到达和出发计算
                            TimeSpan ts1 = t21 - t0;
                            txt_STOP_SITE1_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal(ts1.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                            TimeSpan ts2 = t1 - t11;
                            txt_ArriveTime.Text = Math.Round(Convert.ToDecimal(ts1.TotalHours.ToString()) + Convert.ToDecimal(ts2.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                            txt_STOP_SITE2_ARRIVE_TIME.Text = "0";
                            txt_STOP_SITE3_ARRIVE_TIME.Text = "0";
                        }
                        else
                        {
                            // With two stops, three legs are added: start to stop 1, stop 1 to
                            // stop 2, and stop 2 to the end.
                            if (string.IsNullOrWhiteSpace(cur_STOP_SITE3.Text.ToString().Trim()))
                            {
                                //用到达和出发计算
                                TimeSpan ts1 = t21 - t0;

                                txt_STOP_SITE1_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal(ts1.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                                TimeSpan ts21 = t22 - t11;

                                txt_STOP_SITE2_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal(ts21.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                                TimeSpan ts22 = t1 - t12;

                                txt_ArriveTime.Text = Math.Round(Convert.ToDecimal(ts1.TotalHours.ToString()) + Convert.ToDecimal(ts21.TotalHours.ToString()) + Convert.ToDecimal(ts22.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                                txt_STOP_SITE3_ARRIVE_TIME.Text = "0";
                            }
                            else
                            {
                                //用到达和出发计算
                                TimeSpan ts1 = t21 - t0;
                                // With three stops, four legs are added, and each leg is rounded
                                // to two decimals on its own. The total is rounded again after the
                                // sum.
                                txt_STOP_SITE1_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal(ts1.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                                TimeSpan ts21 = t22 - t11;
                                txt_STOP_SITE2_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal(ts21.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                                TimeSpan ts22 = t23 - t12;
                                txt_STOP_SITE3_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal(ts22.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

                                TimeSpan ts3 = t1 - t13;
                                txt_ArriveTime.Text = Math.Round(Convert.ToDecimal(ts1.TotalHours.ToString()) + Convert.ToDecimal(ts21.TotalHours.ToString()) + Convert.ToDecimal(ts22.TotalHours.ToString()) + Convert.ToDecimal(ts3.TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();



                            }
                        }

                    }
                }
            }
            #endregion



        }


        /// <summary>
        /// Recalculates every hour box from the current editor texts, in any mode. Each box holds
        /// the leg that leaves its point. The start leg goes into txt_STOP_SITE_ARRIVE_TIME, and
        /// each stop's leg into that stop's box. The total is the sum of the legs.
        /// </summary>
        private void GetNewTimeNew()
        {
            #region 时间运算
            // All four hour boxes go back to "0" first, so a leg whose dates are missing counts as
            // zero in the total.
            txt_STOP_SITE1_ARRIVE_TIME.Text = "0";
            txt_STOP_SITE2_ARRIVE_TIME.Text = "0";
            txt_STOP_SITE3_ARRIVE_TIME.Text = "0";
            txt_ArriveTime.Text = "0";
            // If either end site is blank, nothing else runs and the four boxes keep the zeros set
            // above. The stop-time boxes are not touched.
            if (!(string.IsNullOrWhiteSpace(cur_SendSite.Text.ToString().Trim())
                || string.IsNullOrWhiteSpace(cur_ComeSite.Text.ToString().Trim())))
            {
                // The start leg runs from the start send time to the next point. That point is
                // stop 1's arrival when stop 1 is set, and the end arrival otherwise.
                if (!string.IsNullOrWhiteSpace(date_SendTime.Text))
                {
                    DateTime sendDate = UtilConvert.ObjToDate(date_SendTime.Text);
                    #region 计算预计行程时间
                    {
                        //计算预计行程时间
                        DateTime comeDate = DateTime.MinValue;
                        // When stop 1 is set but its arrival is blank, comeDate stays at
                        // DateTime.MinValue and the start leg is not written.
                        if (!string.IsNullOrWhiteSpace(cur_STOP_SITE1.Text))
                        {
                            if (!string.IsNullOrWhiteSpace(date_STOP_SITE1_COME_DATE.Text))
                            {
                                comeDate = UtilConvert.ObjToDate(date_STOP_SITE1_COME_DATE.Text);
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(text_COME_DATE.Text))
                            {
                                comeDate = UtilConvert.ObjToDate(text_COME_DATE.Text);
                            }
                        }

                        // DateTime.MinValue marks "no arrival found". Only a real arrival produces
                        // a leg value.
                        if (comeDate != DateTime.MinValue)
                        {
                            txt_STOP_SITE_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal((comeDate - sendDate).TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                    #endregion
                }

                #region 计算经停网点1
                // Each stop leg runs from that stop's send time to the next filled stop's arrival,
                // or to the end arrival when the next stop is blank. Stop 3 always runs to the end
                // arrival.
                if (!string.IsNullOrWhiteSpace(cur_STOP_SITE1.Text)
                     && !string.IsNullOrWhiteSpace(date_STOP_SITE1_SEND_DATE.Text))
                {
                    DateTime sendDate = UtilConvert.ObjToDate(date_STOP_SITE1_SEND_DATE.Text);
                    //计算预计行程时间
                    DateTime comeDate = DateTime.MinValue;
                    if (!string.IsNullOrWhiteSpace(cur_STOP_SITE2.Text))
                    {
                        if (!string.IsNullOrWhiteSpace(date_STOP_SITE2_COME_DATE.Text))
                        {
                            comeDate = UtilConvert.ObjToDate(date_STOP_SITE2_COME_DATE.Text);
                        }

                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(text_COME_DATE.Text))
                        {
                            comeDate = UtilConvert.ObjToDate(text_COME_DATE.Text);
                        }
                    }

                    if (comeDate != DateTime.MinValue)
                    {
                        txt_STOP_SITE1_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal((comeDate - sendDate).TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                }
                #endregion

                #region 计算经停网点2
                if (!string.IsNullOrWhiteSpace(cur_STOP_SITE2.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE2_SEND_DATE.Text))
                {
                    DateTime sendDate = UtilConvert.ObjToDate(date_STOP_SITE2_SEND_DATE.Text);
                    //计算预计行程时间
                    DateTime comeDate = DateTime.MinValue;
                    if (!string.IsNullOrWhiteSpace(cur_STOP_SITE3.Text))
                    {
                        if (!string.IsNullOrWhiteSpace(date_STOP_SITE3_COME_DATE.Text))
                        {
                            comeDate = UtilConvert.ObjToDate(date_STOP_SITE3_COME_DATE.Text);
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(text_COME_DATE.Text))
                        {
                            comeDate = UtilConvert.ObjToDate(text_COME_DATE.Text);
                        }
                    }

                    if (comeDate != DateTime.MinValue)
                    {
                        txt_STOP_SITE2_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal((comeDate - sendDate).TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                }
                #endregion

                #region 计算经停网点3
                // For example, with stop 3 sending at 20:00 and the end arrival at 23:30,
                // txt_STOP_SITE3_ARRIVE_TIME becomes 3.5.
                if (!string.IsNullOrWhiteSpace(cur_STOP_SITE3.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE3_SEND_DATE.Text))
                {
                    DateTime sendDate = UtilConvert.ObjToDate(date_STOP_SITE3_SEND_DATE.Text);
                    //计算预计行程时间
                    DateTime comeDate = DateTime.MinValue;

                    if (!string.IsNullOrWhiteSpace(text_COME_DATE.Text))
                    {
                        comeDate = UtilConvert.ObjToDate(text_COME_DATE.Text);
                    }

                    if (comeDate != DateTime.MinValue)
                    {
                        txt_STOP_SITE3_ARRIVE_TIME.Text = Math.Round(Convert.ToDecimal((comeDate - sendDate).TotalHours.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                }
                #endregion

                #region 计算停留时间

                // Time at each stop is the stop's send time minus its arrival time, rounded to two
                // decimals. It stays 0 unless the stop site and both of its dates are filled.
                decimal stopTime1 = new decimal(0);
                decimal stopTime2 = new decimal(0);
                decimal stopTime3 = new decimal(0);
                if (!string.IsNullOrWhiteSpace(cur_STOP_SITE1.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE1_SEND_DATE.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE1_COME_DATE.Text))
                {
                    // For example, an arrival at 10:30 and a send at 11:00 give 0.5. A send
                    // earlier than the arrival gives a negative value, which VailDateTime rejects
                    // when saving.
                    stopTime1 = Math.Round(Convert.ToDecimal((UtilConvert.ObjToDate(date_STOP_SITE1_SEND_DATE.Text) - UtilConvert.ObjToDate(date_STOP_SITE1_COME_DATE.Text)).TotalHours.ToString()), 2, MidpointRounding.AwayFromZero);
                }
                if (!string.IsNullOrWhiteSpace(cur_STOP_SITE2.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE2_SEND_DATE.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE2_COME_DATE.Text))
                {
                    stopTime2 = Math.Round(Convert.ToDecimal((UtilConvert.ObjToDate(date_STOP_SITE2_SEND_DATE.Text) - UtilConvert.ObjToDate(date_STOP_SITE2_COME_DATE.Text)).TotalHours.ToString()), 2, MidpointRounding.AwayFromZero);
                }
                if (!string.IsNullOrWhiteSpace(cur_STOP_SITE3.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE3_SEND_DATE.Text) && !string.IsNullOrWhiteSpace(date_STOP_SITE3_COME_DATE.Text))
                {
                    stopTime3 = Math.Round(Convert.ToDecimal((UtilConvert.ObjToDate(date_STOP_SITE3_SEND_DATE.Text) - UtilConvert.ObjToDate(date_STOP_SITE3_COME_DATE.Text)).TotalHours.ToString()), 2, MidpointRounding.AwayFromZero);
                }

                // The stop times are only displayed. The total that follows adds just the four leg
                // boxes. For example, a start leg of 2.5 and a stop 1 leg of 3.25 give 5.75, and a
                // 0.5 stay at stop 1 is not included.
                txt_stopTime1.Text = stopTime1.ToString();
                txt_stopTime2.Text = stopTime2.ToString();
                txt_stopTime3.Text = stopTime3.ToString();
                #endregion

                //行程时间 = 行车时间+经停行车时间

                txt_ArriveTime.Text = (UtilConvert.ObjToDecimal(txt_STOP_SITE_ARRIVE_TIME.Text)
                    + UtilConvert.ObjToDecimal(txt_STOP_SITE1_ARRIVE_TIME.Text)
                    + UtilConvert.ObjToDecimal(txt_STOP_SITE2_ARRIVE_TIME.Text)
                    + UtilConvert.ObjToDecimal(txt_STOP_SITE3_ARRIVE_TIME.Text)
                    ).ToString();
            }



            #endregion



        }


        /// <summary>
        /// 变化行程时间
        /// </summary>
        private void date_SendTime_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by all the date editors and the five picked-site editors wired in the
            // designer. Any of them changing reruns the full recalculation.
            GetNewTimeNew();
        }

        /// <summary>
        /// 保存时间逻辑验证
        /// 主要是到达时间不能小于出发时间
        /// </summary>
        /// <returns></returns>
        private bool VailDateTime()
        {
            // Checks the timeline in route order and stops at the first break. The start send time
            // must be on the base day. Each arrival must be no earlier than the previous send
            // time. At each stop, the send time must be no earlier than that stop's arrival time.
            if (string.IsNullOrWhiteSpace(cur_SendSite.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("出发网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SendSite.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cur_ComeSite.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("到达网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_ComeSite.Focus();
                return false;
            }
            // The start send and end come texts are converted without a blank check. Save only
            // calls this after valateData has rejected blanks in both.
            DateTime sendtime = Convert.ToDateTime(date_SendTime.Text.ToString().Trim());
            // Blank stop dates become midnight of the base day. For example, with stop 1 set but
            // its arrival left blank and a start send at 08:00, the check below fails because
            // 08:00 is later than 00:00.
            DateTime stop_site1_sendtime = string.IsNullOrWhiteSpace(date_STOP_SITE1_SEND_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE1_SEND_DATE.Text.ToString().Trim());
            DateTime stop_site2_sendtime = string.IsNullOrWhiteSpace(date_STOP_SITE2_SEND_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE2_SEND_DATE.Text.ToString().Trim());
            DateTime stop_site3_sendtime = string.IsNullOrWhiteSpace(date_STOP_SITE3_SEND_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE3_SEND_DATE.Text.ToString().Trim());

            DateTime cometime = Convert.ToDateTime(text_COME_DATE.Text.ToString().Trim());
            DateTime stop_site1_cometime = string.IsNullOrWhiteSpace(date_STOP_SITE1_COME_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE1_COME_DATE.Text.ToString().Trim());
            DateTime stop_site2_cometime = string.IsNullOrWhiteSpace(date_STOP_SITE2_COME_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE2_COME_DATE.Text.ToString().Trim());
            DateTime stop_site3_cometime = string.IsNullOrWhiteSpace(date_STOP_SITE3_COME_DATE.Text.ToString().Trim()) ? Convert.ToDateTime("2001-01-01 00:00:00") : Convert.ToDateTime(date_STOP_SITE3_COME_DATE.Text.ToString().Trim());

            // Only the date part of the start send time is fixed. The end and stop dates may fall
            // on later days, so a trip that runs past midnight uses 2001-01-02 on the later
            // points.
            if (!sendtime.ToString("yyyy-MM-dd").Equals("2001-01-01"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("最早出发时间的基数年月日一定要是‘2001-01-01’！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                date_SendTime.Focus();
                return false;
            }
            //没有经停网点
            if (string.IsNullOrWhiteSpace(cur_STOP_SITE1.Text.ToString().Trim()))
            {
                // With no stops, the arrival may equal the send time but may not come before it.
                if (sendtime > cometime)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    text_COME_DATE.Focus();
                    return false;
                }
            }
            else
            {
                //一个经停网点
                if (string.IsNullOrWhiteSpace(cur_STOP_SITE2.Text.ToString().Trim()))
                {
                    // With one stop, three rules are checked: the start send time is no later than
                    // the stop arrival, the stop send time is no later than the end arrival, and
                    // the stop send time is no earlier than the stop arrival.
                    if (sendtime > stop_site1_cometime)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_STOP_SITE1_COME_DATE.Focus();
                        return false;
                    }
                    if (stop_site1_sendtime > cometime)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        text_COME_DATE.Focus();
                        return false;
                    }
                    if (stop_site1_sendtime < stop_site1_cometime)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("出发时间不可以小于到达时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_STOP_SITE1_SEND_DATE.Focus();
                        return false;
                    }

                }
                else
                {
                    //两个经停网点
                    if (string.IsNullOrWhiteSpace(cur_STOP_SITE3.Text.ToString().Trim()))
                    {
                        // With two stops, the same chain is extended. It first checks start to
                        // stop 1, stop 1 to stop 2 and stop 2 to the end, then each stop's stay,
                        // focusing the first editor that breaks a rule.
                        if (sendtime > stop_site1_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE1_COME_DATE.Focus();
                            return false;
                        }
                        if (stop_site1_sendtime > stop_site2_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE2_COME_DATE.Focus();
                            return false;
                        }
                        if (stop_site2_sendtime > cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            text_COME_DATE.Focus();
                            return false;
                        }
                        if (stop_site1_sendtime < stop_site1_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("出发时间不可以小于到达时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE1_SEND_DATE.Focus();
                            return false;
                        }
                        if (stop_site2_sendtime < stop_site2_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("出发时间不可以小于到达时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE2_SEND_DATE.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        //三个经停网点
                        if (sendtime > stop_site1_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE1_COME_DATE.Focus();
                            return false;
                        }
                        // In the three-stop branch, the legs are checked first (start to stop 1,
                        // stop 1 to stop 2, stop 2 to stop 3, stop 3 to the end), and only after
                        // that each stop's send time against its own arrival.
                        if (stop_site1_sendtime > stop_site2_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE2_COME_DATE.Focus();
                            return false;
                        }
                        if (stop_site2_sendtime > stop_site3_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE3_COME_DATE.Focus();
                            return false;
                        }
                        if (stop_site3_sendtime > cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("到达时间不可以小于出发时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            text_COME_DATE.Focus();
                            return false;
                        }
                        if (stop_site1_sendtime < stop_site1_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("出发时间不可以小于到达时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE1_SEND_DATE.Focus();
                            return false;
                        }
                        if (stop_site2_sendtime < stop_site2_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("出发时间不可以小于到达时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE2_SEND_DATE.Focus();
                            return false;
                        }
                        if (stop_site3_sendtime < stop_site3_cometime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("出发时间不可以小于到达时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_STOP_SITE3_SEND_DATE.Focus();
                            return false;
                        }
                    }

                }
            }

            // Reached only when every check for the filled stop count passes. Stop pickers filled
            // after a blank one are not checked.
            return true;
        }


    }
}
