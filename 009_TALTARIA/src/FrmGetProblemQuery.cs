/*
 * Searches problem-shipment records on the server and lets the user reply to them one row at a
 * time. Search conditions from the filter panel go into a string dictionary, which is serialized
 * as a "TAB_PROBLEMLOG_QRY" table and sent to the server. The returned table becomes dt_first,
 * which is bound to the grid through curDataSource1. Focusing a row fills the detail boxes from
 * that row, and SaveInfo sends the reply for the focused row. The legend labels re-filter dt_first
 * in place. Three constructors choose how the first load happens: a plain open, a timestamp whose
 * query starts when the form loads, or a set of bill codes that is searched at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmGetProblemQuery : BaseFrm
    {
        /// <summary>
        /// Reads local SQLite tables; here it is used only for the TAB_SITE rows that feed the site
        /// picker and ShowDetail's contact lookup.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Holds the last query result. Serach, SerachProMsg, the legend filters, Exit and SaveInfo
        /// all work on this same table, so replacing it changes what each of them sees.
        /// </summary>
        DataTable dt_first = new DataTable();
        /// <summary>
        /// Site rows loaded once in the Load handler; ShowDetail searches it by SITE_NAME to find
        /// the registering site's principal and phone.
        /// </summary>
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// Start of the notification query window; SerachProMsg reads it and clears it again after
        /// a successful query.
        /// </summary>
        private string dateTime = string.Empty;
        /// <summary>
        /// Set only by the timestamp constructor; the Load handler checks it to run SerachProMsg
        /// instead of waiting for a manual search.
        /// </summary>
        private bool messageProblemFlg = false;

        public FrmGetProblemQuery()
        {
            // The designer subscribes FrmGetProblemQuery_Load here, so each constructor gets the
            // default date range and site data on load.
            InitializeComponent();
        }

        /// <summary>
        /// 微信来通知的问题件信息
        /// </summary>
        /// <param name="dateTime">时间</param>
        public FrmGetProblemQuery(string dateTime)
        {
            // Opens the form for a notification; no query runs here, because SerachProMsg waits
            // for Load, after the site data exists.
            InitializeComponent();
            this.dateTime = dateTime;
            // The flag makes FrmGetProblemQuery_Load call SerachProMsg from dateTime up to the
            // load time.
            messageProblemFlg = true;
        }

        /// <summary>
        /// 消息通知的问题件：按通知里的运单编号（GUID, 运单编号）查询
        /// </summary>
        public FrmGetProblemQuery(Dictionary<string, string> bills)
        {
            // Runs InitializeComponent before the handler added below, so the designer's Load
            // handler fires first and Serach follows in subscription order.
            InitializeComponent();
            // Only the dictionary values (the bill codes) go into the memo, one per line; the keys
            // are not used. A null dictionary throws here.
            memo_PM_CODE.Text = string.Join(Environment.NewLine, bills.Values);
            // The memo is not blank, so this Serach call takes the bill-code branch and skips date
            // validation and the other filters.
            this.Load += (s, e) => Serach();
        }

        /// <summary>
        /// 查询界面加载事件
        /// </summary>
        private void FrmGetProblemQuery_Load(object sender, EventArgs e)
        {
            // The default window covers seven calendar days: six days back at 00:00:00 through
            // today at 23:59:59, which passes the 31-day check in ValidateTime.
            date_Start.Text = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd 00:00:00");//加载查询起始时间
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");//加载查询终止时间

            //网点数据
            dt_Site = this.sqlitehelper.GetSqliteData("TAB_SITE");
            // Reads only the TAB_SITE rows whose TYPE contains the given text.
            var site = this.sqlitehelper.GetSqliteData("TAB_SITE", "and TYPE like '%中心%'");
            
            //网点编辑框加载数据
            if (dt_Site != null && dt_Site.Rows.Count > 0)
            {
                //网点数据类型
                this.ube_PM_REGISTERSITE.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            // Only the timestamp constructor sets this; the other entry paths wait for a manual
            // search or their own Load handler.
            if (messageProblemFlg)//微信进入
            {
                SerachProMsg();
            }
        }

        /// <summary>
        /// 查询基类方法重新
        /// </summary>
        public override void Serach()
        {
            // Any exception, including a FormatException from unparsable dates in ValidateTime,
            // ends in the catch below, which closes the wait dialog and shows the message.
            try
            {
                //参数名用来装界面输入框里所有数据库字段名，以及其对应的值，组装成一个字符串，用来传给服务器端，作为查询条件
                Dictionary<string, string> paraName = new Dictionary<string, string>();

                //参数名里装了所有输入框的数据库字段名，作为查询条件,传到服务器

                //运单编号
                if (!string.IsNullOrWhiteSpace(memo_PM_CODE.Text))//运单编号
                {
                    //将运单编号进行处理
                    var pids = memo_PM_CODE.Lines;
                    // Blank lines are dropped, and each code is uppercased and trimmed. For
                    // example, lines "ab12", "", " cd34" give "AB12,CD34,", and the Trim below
                    // removes the trailing comma.
                    StringBuilder sTemp = new StringBuilder();
                    // With bill codes present, the date range, site, reply, type and
                    // handling-status filters are all left out of the request.
                    foreach (var pid in pids)
                    {
                        if (!string.IsNullOrWhiteSpace(pid))
                        {
                            // Duplicate lines are kept, so the same code can appear twice in the
                            // list sent to the server.
                            sTemp.AppendFormat("{0},", pid.ToUpper().Trim());
                        }
                    }
                    // Trim(',') also strips any leading comma, so the list never starts or ends
                    // with a separator.
                    var temp = sTemp.ToString().Trim(',');
                    //加入运单编号的value值
                    paraName.Add(memo_PM_CODE.Tag.ToString(), temp);
                }
                else
                {
                    //验证时间
                    if (!ValidateTime()) return;
                    /*****************组装要传到服务器端的查询条件    ***************/

                    //时间
                    paraName.Add("timeColumn", rg_TimeType.Text.Equals("登记时间") ? "REGISTER_DATE" : "REVERSION_DATE");//登记时间或者回复时间
                    // The date Tags "beginDate" and "endDate" become the request keys, so renaming
                    // a Tag changes the protocol.
                    paraName.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());//开始时间
                    // The text is sent as shown, in the "yyyy-MM-dd HH:mm:ss" display format set
                    // on the editor.
                    paraName.Add(date_End.Tag.ToString(), date_End.Text.Trim());//结束时间

                    // The site picker's Tag "REGISTER_SITE" is the key; a blank site sends no site
                    // condition.
                    if (!string.IsNullOrWhiteSpace(ube_PM_REGISTERSITE.Text))//登记网点
                        paraName.Add(ube_PM_REGISTERSITE.Tag.ToString(), ube_PM_REGISTERSITE.Text);

                    // The "all" entry sends no reply condition; otherwise "已经回复" maps to "1" and
                    // the only other item maps to "0".
                    if (!string.IsNullOrEmpty(cb_PM_REVERSION.Text) && !"--全部--".Equals(cb_PM_REVERSION.Text))//是否回复
                        paraName.Add(cb_PM_REVERSION.Tag.ToString(), cb_PM_REVERSION.Text.Trim() == "已经回复" ? "1" : "0");
                    // TYPE and qry_Type are always sent on this branch, as "1" when checked and
                    // "0" otherwise, so an unchecked box still sends an explicit "0".
                    paraName.Add("TYPE", ck_PM_TYPE.Checked ? "1" : "0");//问题件类型
                    // qry_Type carries the "not yet delivered" checkbox.
                    paraName.Add("qry_Type", ck_NotCome.Checked ? "1" : "0");

                    // This combo shares the Tag "BL_REVERSION" with cb_PM_REVERSION but writes the
                    // literal key "HANDLE_STATUS", so Dictionary.Add does not hit a duplicate key.
                    if (comboBoxEdit1.Text != "--全部--")
                    {
                        // The three texts map to "1", "2" and "3". The combo disallows typing, so
                        // at most one of these Adds runs.
                        if (comboBoxEdit1.Text == "未处理")
                        {
                            // "1" is the code for rows not yet handled.
                            paraName.Add("HANDLE_STATUS", "1");//问题件处理状态
                        }

                        // "2" is the code for rows in progress.
                        if (comboBoxEdit1.Text == "处理中")
                        {
                            // Same key as the other branches; only one branch can match, so Add
                            // never sees this key twice.
                            paraName.Add("HANDLE_STATUS", "2");//问题件处理状态
                        }

                        // "3" is the code for rows completed.
                        if (comboBoxEdit1.Text == "处理完毕")
                        {
                            // Last of the three mutually exclusive handling-status codes.
                            paraName.Add("HANDLE_STATUS", "3");//问题件处理状态
                        }
                    }
                }

                // Added on both branches, so every query is limited to the current user's site; no
                // filter above uses this key.
                paraName.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);

                //显示等待框
                this.ShowWait();
                //把查询到条件组装成DataSet
                string jsonData = JsonConvertHelper.DicToTableJson(paraName, "TAB_PROBLEMLOG_QRY");
                //返回值
                DataSet source = HttpHelper.TransData(ServerName.AddBillServerName, MethodName.qryTAB_PROBLEMLOG, jsonData);
                //关闭等待框
                this.CloseWait();

                // A failed transfer leaves dt_first and the grid as they were and only shows an
                // error.
                if (Utility.IsTranOK(source))
                {
                    //若返回的数据表的行数为0
                    if (Utility.GetRowCount(source.Tables[0]) == 0)
                    {
                        //清空到达列表
                        dt_first.Rows.Clear();
                    }
                    else
                    {
                        //将返回的值赋给网格
                        if (!string.IsNullOrWhiteSpace(memo_PM_CODE.Text) && memo_PM_CODE.Lines != null && memo_PM_CODE.Lines.Length > 0)
                        {
                            //重新排序
                            dt_first = Utility.SortTable(source.Tables[0], memo_PM_CODE.Lines, "BILL_CODE");
                        }
                        else
                        {
                            // Without bill codes, the server's order is kept.
                            dt_first = source.Tables[0];
                        }
                        // Marks the loaded rows as unchanged, so later GetChanges calls in Exit
                        // report only edits made after this load.
                        dt_first.AcceptChanges();
                        // Drops any filter left on the grid before the new table is bound.
                        curDataSource1.RemoveFilter();

                        // Binding through curDataSource1 also undoes a legend filter, which had
                        // set gc_Problem1.DataSource straight to a DataView.
                        curDataSource1.DataSource = dt_first;

                        //标识为修改状态
                        curDataSource1.ModifyData();
                    }
                }
                else
                {
                    // The wait dialog is already closed at this point, so only the error box
                    // remains.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Closes the wait dialog opened before the request, so a failure never leaves it
                // on screen.
                this.CloseWait();
                // Writes the exception to the log before it is shown to the user.
                LogHelper.Error("查询出错：", ex);
                // The user sees the raw exception text.
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 微信来通知的问题件
        /// </summary>
        private void SerachProMsg()
        {
            //参数名用来装界面输入框里所有数据库字段名，以及其对应的值，组装成一个字符串，用来传给服务器端，作为查询条件
            Dictionary<string, string> paraName = new Dictionary<string, string>();
            // Queries by registration date only, from the notification timestamp to now, with the
            // user's site. No wait dialog and no try/catch are used, so an exception goes to the
            // Load handler's caller.
            paraName.Add("timeColumn", "REGISTER_DATE");
            // dateTime is sent as given, with no format check.
            paraName.Add("beginDate", dateTime);
            // Uses the same format as the date editors, so the server receives both bounds in one
            // style.
            paraName.Add("endDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The same site condition that Serach always adds.
            paraName.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);

            //把查询到条件组装成DataSet
            string jsonData = JsonConvertHelper.DicToTableJson(paraName, "TAB_PROBLEMLOG_QRY");

            //返回值
            DataSet source = HttpHelper.TransData(ServerName.AddBillServerName, MethodName.qryTAB_PROBLEMLOG, jsonData);

            // Only a successful transfer clears dateTime; a failure keeps it.
            if (Utility.IsTranOK(source))
            {
                //若返回的数据表的行数为0
                if (Utility.GetRowCount(source.Tables[0]) == 0)
                {
                    //清空到达列表
                    dt_first.Rows.Clear();
                }
                else
                {
                    //将返回的值赋给网格
                    dt_first = source.Tables[0];
                    // Marks the new rows as unchanged, as in Serach, so Exit sees no edits right
                    // after the load.
                    dt_first.AcceptChanges();
                    // Removes any earlier grid filter before the new rows are bound.
                    curDataSource1.RemoveFilter();
                    // Binds the notification results the same way Serach does.
                    curDataSource1.DataSource = dt_first;

                    //标识为修改状态
                    curDataSource1.ModifyData();
                }
                // Clearing the timestamp means a later SerachProMsg call would send an empty
                // beginDate.
                dateTime = string.Empty;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a copy of dt with rows in the order of pids. Each non-empty code pulls every row
        /// whose bill_code matches, and codes that match nothing are skipped. For example, pids
        /// "B","A","B" give B's rows, then A's, then B's again.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies the columns only, so ImportRow below can add rows with the same schema.
            DataTable dtnew = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                // An empty string is skipped, but whitespace-only entries are still searched.
                if (pids[i] != string.Empty)
                {
                    // Single quotes are doubled so a code containing ' stays a literal inside the
                    // filter expression.
                    DataRow[] rows = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'");
                    // A code with no match adds no rows.
                    if (rows.Length > 0)
                    {
                        // All matching rows for one code are imported in the order Select returns
                        // them.
                        foreach (DataRow row1 in rows)
                        {
                            // ImportRow keeps each row's values and row state.
                            dtnew.ImportRow(row1);
                        }
                    }
                }
            }
            // The returned table is separate from dt, so changes to it do not reach the grid's
            // table.
            return dtnew;
        }


        /// <summary>
        /// Reverts the grid's pending edits through curDataSource1.
        /// </summary>
        public override void Revocation()
        {
            // Passes true to CancelData.
            this.curDataSource1.CancelData(true);
        }

        /// <summary>
        /// Commits the grid's changes through curDataSource1 as "TAB_PROBLEM" rows. SaveInfo, by
        /// contrast, sends one reply built from the detail editors.
        /// </summary>
        public override void Save()
        {
            // Exceptions are logged and shown, and nothing is retried.
            try
            {
                // Moves focus to the grid before collecting changes, so an editor that still has
                // focus gives it up first.
                gv_Problem1.Focus();
                //修改之后的数据集
                DataSet source = this.curDataSource1.CommitData("TAB_PROBLEM", MethodName.saveTAB_PROBLEM);
                // A null result is treated as "nothing changed", and the user is warned instead of
                // sending a request.
                if (source == null)
                {
                    // Shows a warning that there is nothing to save.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is reset on the no-change and failure paths but left as is on
                    // success.
                    BaseFrm.Istool = false;
                    // Stops here, so SucceedData does not run when there was nothing to send.
                    return;
                }

                //保存成功,提示
                if (Utility.IsTranOK(source))
                {
                    // A success message that uses the warning icon.
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Runs only after the server confirms the transfer.
                    this.curDataSource1.SucceedData();
                }
                else
                {
                    // The server rejected the save; the local changes stay pending.
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // Reset as on the no-change path.
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, then shown below.
                LogHelper.Error("保存出错：", ex);
                // Shows the exception message to the user.
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks dt_first for pending changes. Because Serach and SerachProMsg call AcceptChanges,
        /// only edits made since the last load or save count.
        /// </summary>
        public override void Exit()
        {
            //代表修改过数据
            if (dt_first.GetChanges() == null)
            {
                // No pending changes, so the form closes without asking.
                this.Close();
            }
            else
            {
                // Pending changes need a Yes before the form closes; No leaves it open with the
                // edits intact.
                DialogResult dr = XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information);
                // Only an explicit Yes closes the form.
                if (dr == DialogResult.Yes)
                {
                    // Closes the form, and the unsaved edits are lost.
                    this.Close();
                }
            }
        }

        #region 用户自定义方法,一定要注意放的位置

        /// <summary>
        /// 验证时间
        /// </summary>
        private bool ValidateTime()
        {
            // Works on the editors' text, not their EditValue.
            string startTime = date_Start.Text;
            // Both texts must parse with Convert.ToDateTime, or the comparisons below throw.
            string endTime = date_End.Text;

            // An empty bound returns false before any parsing happens.
            if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
            {
                // Reports an empty bound.
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Focus goes to the start editor even when only the end is empty.
                date_Start.Focus();
                // Serach returns early and no request is sent.
                return false;
            }
            else if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
            {
                // Reports an end before the start.
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Focuses the end editor for correction.
                date_End.Focus();
                // The end is earlier than the start; equal times pass.
                return false;
            }
            else if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(startTime)).Days >= 31)
            {
                // TimeSpan.Days counts whole days only. For example, 00:00:00 to 23:59:59 thirty
                // days later gives Days = 30 and passes, while anything reaching 31 full days is
                // rejected.
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Focuses the end editor for correction.
                date_End.Focus();
                // The range is 31 or more whole days.
                return false;
            }
            else
            {
                // Both bounds parsed, are in order and are less than 31 whole days apart.
                return true;
            }
        }

        /// <summary>
        /// 鼠标双击事件
        /// </summary>
        private void gv_Problem_RowClick(object sender, RowClickEventArgs e)
        {
            // The hit test uses the click coordinates, so a double click on a header or empty area
            // is not treated as a row.
            GridHitInfo hitInfo = gv_Problem1.CalcHitInfo(new Point(e.X, e.Y));
            //鼠标左键双击
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // Only a left double click inside a data row opens the trace form and marks the
                // row as seen.
                if (hitInfo.InRow)
                {
                    //获取焦点那行记录
                    DataRow row = gv_Problem1.GetFocusedDataRow();

                    // Creates a trace form for the focused row's bill code.
                    FrmExpressTraceQuery ExpressTrcce = new FrmExpressTraceQuery(Convert.ToString(row["BILL_CODE"]));
                    // The full type name is compared with each MDI child's GetType().ToString().
                    string frmname = "TALTARIA.FrmExpressTraceQuery";

                    //判断弹出的界面是否只弹出一次
                    if (!this.ContainMDIChild(frmname))
                    {
                        // No trace form is open yet, so the new one becomes an MDI child of this
                        // form's parent.
                        ExpressTrcce.MdiParent = this.MdiParent;
                        // Shows the new trace form.
                        ExpressTrcce.Show();
                    }
                    else
                    {
                        // A trace form is already open: it gets the bill code in its Tag and is
                        // activated, and no second window opens.
                        Form[] fm = this.MdiParent.MdiChildren;
                        // Every matching child gets the Tag and is activated.
                        foreach (Form f in fm)
                        {
                            // Matches on the full type name string.
                            if (f.GetType().ToString() == frmname)
                            {
                                // The bill code is handed over through Tag.
                                f.Tag = Convert.ToString(row["BILL_CODE"]);//传递的值
                                // Brings the existing trace form to the front.
                                f.Activate();//窗体激活
                            }
                        }
                    }

                    // Marks the row as seen and commits through curDataSource1. An error is logged
                    // and shown without undoing the BL_SEE change in the row.
                    try
                    {
                        //点击过该行记录之后，把该行记录的问题件查看状态更新为已查看
                        row["BL_SEE"] = "1";
                        //修改之后的数据集
                        DataSet source = this.curDataSource1.CommitData("TAB_PROBLEM", MethodName.saveTAB_PROBLEM);

                    }
                    catch (Exception ex)
                    {
                        // Logs the failed commit.
                        LogHelper.Error("保存出错：", ex);
                        // Shows the commit error to the user.
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }

                }
            }
            else
            {
                //获取焦点那行记录
                DataRow row = gv_Problem1.GetDataRow(gv_Problem1.FocusedRowHandle);
                // Any click other than a left double click locks or unlocks the reply editors: a
                // completed row (BL_CHECKOK "1") makes the reply box, both status boxes and both
                // buttons read-only or disabled.
                if (row["BL_CHECKOK"].ToString() == "1")//是否处理完毕
                {
                    // Disables the reply box.
                    this.txt_PM_REVERSION.Enabled = false;//回复编辑框
                    // Locks the completed checkbox.
                    ck_PM_CHECKOK.Properties.ReadOnly = true;
                    // Locks the in-progress checkbox.
                    ck_BL_DEAL.Properties.ReadOnly = true;
                    // Disables Cancel.
                    btn_Cancel.Enabled = false;
                    // Disables Save.
                    btn_Save.Enabled = false;
                }
                else
                {
                    // Re-enables the reply box.
                    this.txt_PM_REVERSION.Enabled = true;//回复编辑框
                    // Unlocks the completed checkbox.
                    ck_PM_CHECKOK.Properties.ReadOnly = false;
                    // Unlocks the in-progress checkbox.
                    ck_BL_DEAL.Properties.ReadOnly = false;
                    // Enables Cancel.
                    btn_Cancel.Enabled = true;
                    // Enables Save.
                    btn_Save.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 判断弹出的界面是否只出现一次
        /// </summary>        
        internal bool ContainMDIChild(string ChildTypeString)
        {
            // Both names are uppercased before comparing, so the match ignores case; the loop
            // stops at the first match.
            Form frm = null;
            // Reads MdiParent.MdiChildren, so the form must be shown inside an MDI parent.
            foreach (Form forms in this.MdiParent.MdiChildren)
            {
                // Compares uppercased full type names.
                if (forms.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    // Keeps the first match.
                    frm = forms;
                    // No need to look further.
                    break;
                }
            }
            // True when a form of that type is already open.
            if (frm != null) return true;
            else return false;
        }

        /// <summary>
        /// 显示详细数据
        /// </summary>
        /// <param name="row"></param>
        public void ShowDetail(DataRow row)
        {
            // Builds the contact text with the site name first, then principal and phone when the
            // site is found in dt_Site.
            StringBuilder strbuilder = new StringBuilder();
            // Always writes the registering site line.
            strbuilder.Append("登记网点：" + row["REGISTER_SITE"].ToString() + Environment.NewLine);
            // Quotes are doubled for the Select filter; only the first matching site row is used.
            DataRow[] dr = dt_Site.Select(" SITE_NAME='" + Convert.ToString(row["REGISTER_SITE"]).Replace("'", "''") + "'");
            // A site name not found locally still shows both labels with empty values.
            if (dr.Length > 0)
            {
                // Principal from the first matching site row.
                strbuilder.Append("负责人：" + Convert.ToString(dr[0]["PRINCIPAL"]) + Environment.NewLine);
                // Phone from the first matching site row.
                strbuilder.Append("联系电话：" + Convert.ToString(dr[0]["SALE_PHONE"]));
            }
            else
            {
                // Site not found: the principal label with no value.
                strbuilder.Append("负责人：" + Environment.NewLine);
                // Site not found: the phone label with no value.
                strbuilder.Append("联系电话：");
            }
            // Shows the assembled contact text in the read-only box.
            txt_PM_REGISTERMAN.Text = Convert.ToString(strbuilder);
            // Copies the problem cause into its read-only box.
            txt_PM_CAUSE.Text = row["PROBLEM_CAUSE"].ToString();
            // Loads the row's current reply into the editor, replacing whatever was typed for the
            // previous row.
            txt_PM_REVERSION.Text = row["REVERSION"].ToString();
            // Only the string "1" checks the box; null or any other value leaves it unchecked.
            ck_BL_DEAL.Checked = row["BL_DEAL"].ToString() == "1";
            // Same rule for the completed flag.
            ck_PM_CHECKOK.Checked = row["BL_CHECKOK"].ToString() == "1"; ;
        }

        /// <summary>
        /// 保存回复内容
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Both the Save button and Ctrl+Enter in the reply box go through SaveInfo.
            SaveInfo();
        }

        /// <summary>
        /// 保存回复
        /// </summary>
        private void SaveInfo()
        {
            // The wait dialog is closed in the catch as well as on the normal path.
            try
            {
                // Moves focus off the reply box before the focused row is read.
                gv_Problem1.Focus();
                //获取焦点那行记录
                DataRow row = gv_Problem1.GetDataRow(gv_Problem1.FocusedRowHandle);
                // With no focused data row, nothing is validated or sent.
                if (row != null)
                {
                    // Exactly one of "in progress" and "completed" must be checked; neither or
                    // both stops the save before any request.
                    if (!ck_BL_DEAL.Checked && !ck_PM_CHECKOK.Checked)
                    {
                        // Reports that no status is checked.
                        XtraMessageBox.Show("处理状态必须选择其中一个!", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // Nothing is sent.
                        return;
                    }
                    // Both statuses checked is rejected the same way.
                    if (ck_BL_DEAL.Checked && ck_PM_CHECKOK.Checked)
                    {
                        // Reports that both statuses are checked.
                        XtraMessageBox.Show("只可选择一种状态!", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // Nothing is sent.
                        return;
                    }

                    /*****************组装要传到服务器端的查询条件    ***************/
                    Dictionary<string, string> paraName = new Dictionary<string, string>();

                    // BILL_CODE with REGISTER_DATE, both taken from the row, identify the record
                    // to update.
                    paraName.Add("BILL_CODE", Convert.ToString(row["BILL_CODE"]));//运单编号
                    // Sent as the row value's string form.
                    paraName.Add("REGISTER_DATE", Convert.ToString(row["REGISTER_DATE"]));//登记日期

                    // Only the checked status is sent as "1"; the other key is left out of the
                    // payload.
                    if (ck_PM_CHECKOK.Checked)
                        paraName.Add("BL_CHECKOK", "1");//是否处理完毕
                    // Adds BL_DEAL only when "in progress" is checked.
                    if (ck_BL_DEAL.Checked)
                        paraName.Add("BL_DEAL", "1");//处理中

                    // The trimmed reply text; an empty reply is still sent.
                    paraName.Add("REVERSION", txt_PM_REVERSION.Text.Trim());	//--回复内容
                    // The current user is recorded as the person replying.
                    paraName.Add("REVERSION_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);//回复人
                    // The reply time is the local time of the save.
                    paraName.Add("REVERSION_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//回复日期
                    // Replying also marks the row as seen.
                    paraName.Add("BL_SEE", "1");            //--查看状态

                    // Copies the notifying site from the row.
                    paraName.Add("SEND_SITE", Convert.ToString(row["SEND_SITE"]));//通知网点
                    // Copies the registering site from the row.
                    paraName.Add("REGISTER_SITE", Convert.ToString(row["REGISTER_SITE"]));//登记网点
                    // Copies the problem type from the row.
                    paraName.Add("TYPE", Convert.ToString(row["TYPE"]));//问题件类型

                    //显示等待框
                    this.ShowWait();
                    //把查询到条件组装成DataSet
                    string jsonData = JsonConvertHelper.DicToTableJson(paraName, "TAB_PROBLEM_UPT");
                    //返回值
                    DataSet source = HttpHelper.TransData(ServerName.AddBillServerName, MethodName.saveTAB_PROBLEM, jsonData);

                    //关闭等待框
                    this.CloseWait();

                    // A null response is handled like "nothing changed".
                    if (source == null)
                    {
                        // Warns that nothing was sent.
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Istool is reset as in Save.
                        BaseFrm.Istool = false;
                        // Nothing else runs.
                        return;
                    }

                    // On success, curDataSource1 and dt_first are both settled so Exit no longer
                    // sees pending edits. The grid row keeps its old reply values until the next
                    // search.
                    if (Utility.IsTranOK(source))
                    {
                        // Confirms the save.
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // DeleteData, then SucceedData, then AcceptChanges, in that order.
                        this.curDataSource1.DeleteData();
                        // Settles curDataSource1 after DeleteData.
                        this.curDataSource1.SucceedData();
                        // Accepting on dt_first clears its change tracking, so Exit no longer
                        // prompts for these edits.
                        dt_first.AcceptChanges();
                    }
                    else
                    {
                        // The server rejected the reply; nothing is accepted locally.
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Reset as on the null path.
                        BaseFrm.Istool = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Closes the wait dialog if the exception came after ShowWait.
                this.CloseWait();
                // Logs the exception.
                LogHelper.Error("保存出错：", ex);
                // Shows the exception message to the user.
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// 清空
        /// </summary>
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // Clears only the bill-code list; the next Serach then uses the date and other
            // filters.
            memo_PM_CODE.Text = "";
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Restores the focused row's values from the last AcceptChanges, which is the last
            // load or successful reply.
            DataRow dr = gv_Problem1.GetFocusedDataRow();
            // A null row, such as an empty grid, is ignored.
            if (dr != null)
                dr.RejectChanges();
        }

        private void txt_PM_REVERSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves from the reply box; Enter alone is left to the memo.
            if ((e.Control) && (e.KeyCode == Keys.Return))
                SaveInfo();
        }

        /// <summary>
        /// 双击“已经查看但没有回复的”过滤
        /// </summary>
        private void lp_SeeEnter_DoubleClick(object sender, EventArgs e)
        {
            // Each legend filter needs rows in dt_first; an empty table leaves the grid as it is.
            if (dt_first.Rows.Count > 0)
            {
                // A new view on dt_first, so no rows are copied.
                DataView dv = new DataView(dt_first);
                // Rows that are not signed, have no reply, and have BL_SEE = 1.
                dv.RowFilter = "CALSTATUS <> '签收' and (REVERSION is null or REVERSION='') and BL_SEE=1";
                // Binds the view straight to the grid, bypassing curDataSource1; the next Serach
                // rebinds through curDataSource1.
                gc_Problem1.DataSource = dv;
            }
        }

        /// <summary>
        /// 双击“没有查看也没有回复的”过滤
        /// </summary>
        private void lp_NotEnter_DoubleClick(object sender, EventArgs e)
        {
            // Needs loaded rows before filtering.
            if (dt_first.Rows.Count > 0)
            {
                // A fresh view on the loaded table.
                DataView dv = new DataView(dt_first);
                // Rows that are not signed, have no reply, are not seen and are not completed.
                // Unlike the "seen" filter, this one also drops BL_CHECKOK = 1.
                dv.RowFilter = "CALSTATUS <> '签收' and (REVERSION is null or REVERSION='') and BL_SEE<>1 and BL_CHECKOK <>1";
                // Binds the filtered view to the grid.
                gc_Problem1.DataSource = dv;
            }
        }

        /// <summary>
        /// 双击“已经都有回复”的过滤
        /// </summary>
        private void lp_Enter_DoubleClick(object sender, EventArgs e)
        {
            // Needs loaded rows before filtering.
            if (dt_first.Rows.Count > 0)
            {
                // A fresh view on the loaded table.
                DataView dv = new DataView(dt_first);
                // Rows that are not signed, have a non-empty reply and are not completed.
                dv.RowFilter = "CALSTATUS <> '签收' and REVERSION is not null and REVERSION<>'' and REVERSION is not null and BL_CHECKOK <> 1";
                // Binds the filtered view to the grid.
                gc_Problem1.DataSource = dv;
            }
        }

        /// <summary>
        /// 双击处理完毕颜色过滤
        /// </summary>
        private void lp_HandleEnd_DoubleClick(object sender, EventArgs e)
        {
            // Needs loaded rows before filtering.
            if (dt_first.Rows.Count > 0)
            {
                // A fresh view on the loaded table.
                DataView dv = new DataView(dt_first);
                // Completed rows, excluding those signed with exactly "签收".
                dv.RowFilter = "CALSTATUS <> '签收' and BL_CHECKOK = 1";
                // Binds the filtered view to the grid.
                gc_Problem1.DataSource = dv;
            }
        }

        /// <summary>
        /// 双击签收颜色过滤
        /// </summary>
        private void lp_Sign_DoubleClick(object sender, EventArgs e)
        {
            // Needs loaded rows before filtering.
            if (dt_first.Rows.Count > 0)
            {
                // A fresh view on the loaded table.
                DataView dv = new DataView(dt_first);
                // Matches only the exact text "签收"; the grid's white row color also matches "已签收".
                dv.RowFilter = "CALSTATUS = '签收'";
                // Binds the filtered view to the grid.
                gc_Problem1.DataSource = dv;
            }
        }

        /// <summary>
        /// Refreshes the detail boxes each time focus moves. Focus landing on no data row leaves
        /// the previous details in place.
        /// </summary>
        private void gv_Problem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Reads the data row for the new focus.
            DataRow row = gv_Problem1.GetDataRow(e.FocusedRowHandle);
            // No data row, so the old details stay.
            if (row == null) return;
            // Fills the detail boxes from the focused row.
            ShowDetail(row);
        }

        /// <summary>
        /// Copies the reply box into the row. With text present it needs exactly one status
        /// checked; with blank text it clears the reply fields and resets BL_CHECKOK to "0". A
        /// disabled reply box, as on completed rows, always passes.
        /// </summary>
        private bool validateTxt(DataRow row)
        {
            // The reply box is disabled for completed rows.
            if (!this.txt_PM_REVERSION.Enabled)
            {
                // Passes without touching the row.
                return true;
            }
            else
            {
                // The row is written before the status check, so it already holds the new reply
                // when false is returned.
                if (!string.IsNullOrWhiteSpace(txt_PM_REVERSION.Text))
                {
                    // Copies the reply text into the row.
                    row["REVERSION"] = txt_PM_REVERSION.Text;
                    // The current user becomes the replier.
                    row["REVERSION_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    // The time is written with DateTime.ToString().
                    row["REVERSION_DATE"] = DateTime.Now.ToString();
                    // Neither status is checked.
                    if (!ck_BL_DEAL.Checked && !ck_PM_CHECKOK.Checked)
                    {
                        // Reports that no status is checked.
                        XtraMessageBox.Show("处理状态必须选择其中一个!", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // Moves focus to the in-progress box.
                        ck_BL_DEAL.Focus();
                        // Fails, with the row already changed.
                        return false;
                    }
                    // Both statuses are checked.
                    if (ck_BL_DEAL.Checked && ck_PM_CHECKOK.Checked)
                    {
                        // Reports that both statuses are checked.
                        XtraMessageBox.Show("只可选择一种状态!", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // Focuses the in-progress box here too.
                        ck_BL_DEAL.Focus();
                        // Fails, with the row already changed.
                        return false;
                    }
                }
                else
                {
                    // A blank reply empties the reply, replier and date fields.
                    row["REVERSION"] = "";
                    // Empties the replier.
                    row["REVERSION_MAN"] = "";
                    // Empties the reply date.
                    row["REVERSION_DATE"] = "";
                    // Resets the completed flag to "0".
                    row["BL_CHECKOK"] = "0";
                }
                // Passes after the row is updated.
                return true;
            }
        }

        #endregion

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports the grid data, passing this form's Name.
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// The body is empty, so RowAllowEventArgs.Allow keeps its default and leaving a row is not
        /// blocked.
        /// </summary>
        private void gv_Problem_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
        }


    }
}
