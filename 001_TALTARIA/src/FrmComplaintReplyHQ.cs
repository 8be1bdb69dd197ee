/*
 * A head-office form for querying complaint records in a banded grid, and for opening view and
 * handle dialogs on the selected record. On load it fills the site and employee pickers from local
 * SQLite tables, and the complaint-type list from a remote service. Serach runs BindGrid, which
 * builds a string dictionary from either the waybill-number memo or the date range and other
 * filters, sends it as JSON to the service, and binds the returned table to curDataSource1.
 * dt_exception holds the grid's current table and is shared by BindGrid, Init, SortTable's result
 * and dateTableChange. dateTableChange reads dicData to patch the focused row in place, or runs
 * the query again when dicData is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;


namespace TALTARIA
{
    /// <summary>
    /// 中心投诉查询页面-总部
    /// </summary>
    public class FrmComplaintReplyHQ : BaseFrm
    {

        /// <summary>
        /// Used only in Load to read the local site and employee tables.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// The table bound to the grid. BindGrid replaces it with each non-empty result. On an
        /// empty result it is cleared, after Init has given it a schema if it had no columns.
        /// </summary>
        public DataTable dt_exception = new DataTable();
        /// <summary>
        /// Employee rows kept from Load so BindGrid can find the current user's department. If the
        /// local table had no rows it stays empty, and the department condition is skipped.
        /// </summary>
        private DataTable dt_emp=new DataTable();


        /// <summary>
        /// 初始化
        /// </summary>
        public FrmComplaintReplyHQ()
        {
            // The designer code wires FrmComplaintReply_Load to Load, so the data loading runs
            // after the controls exist.
            InitializeComponent();
        }

        /// <summary>
        /// 加载页面信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmComplaintReply_Load(object sender, EventArgs e)
        {
            //默认时间
            date_begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // The default range covers the whole current day, from 00:00:00 to 23:59:59. The text
            // format matches the editors' "yyyy-MM-dd HH:mm:ss" mask.
            date_end.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //绑定网点
            DataSet dsSite = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
            // The same site table feeds both the complaining-site and complained-site pickers.
            // With no rows, both pickers are left unconfigured.
            if (Utility.GetRowCount(dsSite) > 0)
            {
                cb_EXCEPTIONSITE.SetButtonEditConfig(dsSite.Tables[0], LocalDataType.TAB_SITE);
                cb_EXCEPTIONSITE_SIDE.SetButtonEditConfig(dsSite.Tables[0], LocalDataType.TAB_SITE);
            }

            //绑定员工
            DataSet dsEmp = sqlitehelper.GetSqliteDataSet("loginSiteEmployeeOwner", "");
            if (Utility.GetRowCount(dsEmp) > 0)
            {
                // Kept for the department lookup in BindGrid, in addition to configuring the two
                // person pickers.
                dt_emp = dsEmp.Tables[0];
                cb_ANTIMAN.SetButtonEditConfig(dsEmp.Tables[0], LocalDataType.TAB_EMPLOYEE);
                cb_BEANTI.SetButtonEditConfig(dsEmp.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }

            //查询投诉类型
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            // No conditions are added, so the request carries only the table name
            // "TAB_EXCEPTION_TYPE_QRY".
            string _parmJson = JsonConvertHelper.DicToTableJson(dicParam, "TAB_EXCEPTION_TYPE_QRY");
            DataSet dsData = HttpHelper.TransData(ServerName.AriDeliverDSService, MethodName.qryArbitrationTAB_EXCEPTION_TYPE, _parmJson);
            // If the call fails, the type list stays unbound and no type condition can be chosen.
            if (Utility.IsTranOK(dsData))
            {
                // Display and value are both TYPE_NAME. GetEXCEPTION_TYPE later joins the checked
                // items into the EXCEPTION_TYPE condition.
                chk_EXCEPTION_TYPE.DataSource = dsData.Tables[0];
                chk_EXCEPTION_TYPE.DisplayMember = "TYPE_NAME";
                chk_EXCEPTION_TYPE.ValueMember = "TYPE_NAME";
            }


        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // The base form's query hook, used under the name as it stands; it simply delegates to
            // BindGrid.
            this.BindGrid();
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // Only users whose OWNER_SITE is "总部" may query. Anyone else returns silently and
                // the grid keeps its current content.
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Equals("总部"))
                {                    
                    return;
                }
                Dictionary<string, string> dicParm = new Dictionary<string, string>();

                // Number mode: when the memo has any text, only the waybill numbers are sent. The
                // date range, sites, persons, audit state and types are all ignored.
                if (!string.IsNullOrWhiteSpace(mem_Number.Text))
                {
                    if (!string.IsNullOrWhiteSpace(mem_Number.Text))
                    {
                        // Each non-blank line is upper-cased, trimmed and followed by a comma, and
                        // the last comma is trimmed off. For example, lines "ab1", "" and " cd2 "
                        // give "AB1,CD2".
                        string[] pids = mem_Number.Lines;
                        StringBuilder sbPid = new StringBuilder();

                        //获得运单编号
                        foreach (string pid in pids)
                        {
                            if (!string.IsNullOrWhiteSpace(pid))
                            {
                                sbPid.AppendFormat("{0},", pid.ToUpper().Trim());
                            }
                        }
                        string id = sbPid.ToString().Trim(',');
                        // The key comes from the memo's Tag, "BILL_CODE".
                        dicParm.Add(mem_Number.Tag.ToString(), id);
                    }
                    else
                    {
                        XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mem_Number.Focus();
                        return;
                    }
                }
                else
                {
                    //时间类型
                    if (date_Type.Text == "登记时间")
                    {
                        // The chosen date type picks the server column that the range applies to.
                        // Any other text adds no timeColumn entry.
                        dicParm.Add("timeColumn", "REGISTER_DATE");
                    }
                    else if (date_Type.Text == "回复时间")
                    {
                        dicParm.Add("timeColumn", "BEANTI_DATE");
                    }
                    else if (date_Type.Text == "处理时间")
                    {
                        dicParm.Add("timeColumn", "CENTER_DATE");
                    }
                    else if (date_Type.Text == "扣款时间")
                    {
                        dicParm.Add("timeColumn", "CENTER_CHECK_DATE");

                    }

                    //时间
                    string beginDate = date_begin.Text;
                    string endDate = date_end.Text;
                    // Both ends of the range are required. Text that Convert.ToDateTime cannot
                    // parse throws, and the outer catch logs it and shows the message.
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_begin.Focus();
                        return;
                    }
                    // A range whose end is earlier than its start is rejected before any request
                    // is made.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_end.Focus();
                        return;
                    }

                    //获取时间条件
                    dicParm.Add(date_begin.Tag.ToString(), date_begin.Text.Trim());
                    // Each of the following pickers adds a condition, keyed by its Tag, only when
                    // its text is non-blank.
                    dicParm.Add(date_end.Tag.ToString(), date_end.Text.Trim());

                    //投诉网点
                    if (!string.IsNullOrWhiteSpace(cb_EXCEPTIONSITE.Text))
                        dicParm.Add(cb_EXCEPTIONSITE.Tag.ToString(), cb_EXCEPTIONSITE.Text);

                    //被投诉网点
                    if (!string.IsNullOrWhiteSpace(cb_EXCEPTIONSITE_SIDE.Text))
                        dicParm.Add(cb_EXCEPTIONSITE_SIDE.Tag.ToString(), cb_EXCEPTIONSITE_SIDE.Text);


                    //投诉人
                    if (!string.IsNullOrWhiteSpace(cb_ANTIMAN.Text))
                        dicParm.Add(cb_ANTIMAN.Tag.ToString(), cb_ANTIMAN.Text);


                    //被投诉人
                    if (!string.IsNullOrWhiteSpace(cb_BEANTI.Text))
                        dicParm.Add(cb_BEANTI.Tag.ToString(), cb_BEANTI.Text);


                    //审核状态
                    if (cb_AudiType.Text == "已审核")
                    {
                        // The combo's Tag is "BL_CENTERCHECK1". "已审核" sends "1" and "未审核" sends
                        // "0". "全部" adds nothing, so both states come back.
                        dicParm.Add(cb_AudiType.Tag.ToString(), "1");//中心核扣状态
                    }
                    else if (cb_AudiType.Text == "未审核")
                    {
                        dicParm.Add(cb_AudiType.Tag.ToString(), "0");//中心核扣状态
                    }

                    //投诉类型
                    string EXCEPTION_TYPE = this.GetEXCEPTION_TYPE();
                    // GetEXCEPTION_TYPE ends with a comma, which is trimmed here. When nothing is
                    // checked, no type condition is sent.
                    if (!string.IsNullOrWhiteSpace(EXCEPTION_TYPE))
                        dicParm.Add("EXCEPTION_TYPE", EXCEPTION_TYPE.TrimEnd(','));

                }

                // Added in both number mode and filter mode.
                dicParm.Add("isManyCodes1", "1");
                if (Utility.GetRowCount(dt_emp) > 0)
                {
                    // Finds the current user by name and site among the local employees, with
                    // single quotes doubled for the filter syntax. The first match's DEPT_NAME is
                    // sent as BEANTI_DEPARTMENT; with no match, nothing is added.
                    DataRow[] dr1 = dt_emp.Select(" EMPLOYEE_NAME = '" + EscapeFilterValue(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME) + "' and OWNER_SITE = '" + EscapeFilterValue(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (dr1.Length > 0)
                    {
                        dicParm.Add("BEANTI_DEPARTMENT", dr1[0]["DEPT_NAME"].ToString());//部门
                    }
                }
                

                // The whole dictionary becomes one JSON payload tagged "TAB_EXCEPTION_QRY" for the
                // query service.
                string _parmJson = JsonConvertHelper.DicToTableJson(dicParm, "TAB_EXCEPTION_QRY");
                DataSet dsData = HttpHelper.TransData(ServerName.AriDeliverDSService, MethodName.qryTAB_EXCEPTION_Deal, _parmJson);
                // When the transfer is not OK, the grid keeps its previous data and only the edit
                // options below are set.
                if (Utility.IsTranOK(dsData))
                {
                    if (Utility.GetRowCount(dsData.Tables[0]) > 0)
                    {
                        //排序
                        if (!string.IsNullOrWhiteSpace(mem_Number.Text) && mem_Number.Lines != null && mem_Number.Lines.Length > 0)
                        {
                            // In number mode the rows are reordered to follow the memo's line
                            // order, and rows whose bill code is not in the list are dropped.
                            dt_exception = this.SortTable(dsData.Tables[0], mem_Number.Lines);
                        }
                        else
                        {
                            dt_exception = dsData.Tables[0];
                        }
                        // Marks every fetched row Unchanged, so the grid starts from a clean
                        // state.
                        dt_exception.AcceptChanges();
                        // Any filter on the previous data is removed before the new table is
                        // bound.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_exception;

                    }
                    else
                    {
                        // With no result rows, a table that has never had columns gets the fixed
                        // schema from Init, so the grid can show its columns. The same object is
                        // then cleared, which empties the data already bound.
                        if (dt_exception != null && dt_exception.Columns.Count <= 0)
                        {
                            this.Init();
                        }

                        dt_exception.Clear();
                    }
                }

                //字段可编辑
                gv_EXCEPTION.OptionsBehavior.Editable = true;
                gv_EXCEPTION.OptionsBehavior.ReadOnly = false;
            }
            catch (Exception ex)
            {
                // Any failure during the query, including bad date text, is logged and shown
                // instead of being passed up.
                LogHelper.Error("费用查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 筛选条件值转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted DataTable.Select literal;
            // for example a'b becomes a''b. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 按输入单号顺序排序
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="pids"></param>
        /// <returns></returns>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies only the schema. The HashSet makes a repeated number count once: lines
            // "B", "A", "b" give B's rows then A's, and the last line matches B after upper-casing
            // and is skipped.
            DataTable dtNew = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < pids.Length; i++)
            {
                string pid = pids[i].ToUpper().Trim();
                if (pid != string.Empty && seen.Add(pid))
                {
                    // Every row with that bill code is imported, so one number can add several
                    // rows. A number with no rows adds nothing.
                    DataRow[] drArr = dt.Select("bill_code='" + EscapeFilterValue(pid) + "'");
                    if (drArr.Length > 0)
                    {
                        foreach (DataRow dr in drArr)
                        {
                            dtNew.ImportRow(dr);
                        }
                    }
                }
            }
            return dtNew;

        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }


        /// <summary>
        /// 导出表格
        /// </summary>
        public override void Export()
        {
            // Exports the grid's data through curDataSource1, passing the form's Name.
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 投诉类型
        /// </summary>
        /// <returns></returns>
        private string GetEXCEPTION_TYPE()
        {
            // Each checked item is followed by a comma, so two items give "x,y," and none gives an
            // empty string. BindGrid trims the trailing comma.
            string strEXCEPTION_TYPE = string.Empty;
            for (int i = 0; i < chk_EXCEPTION_TYPE.CheckedItems.Count; i++)
            {
                strEXCEPTION_TYPE += chk_EXCEPTION_TYPE.CheckedItems[i] + ",";
            }
            return strEXCEPTION_TYPE;
        }

        /// <summary>
        /// 获取当前选中行的所有数据
        /// </summary>
        /// <returns></returns>
        public DataRow GetGridRow()
        {
            // Takes the first selected row. The grid uses cell multi-select, so this is the row of
            // the first selected cell. With no selection the [0] index throws, so callers must
            // check SelectedRowsCount first.
            int rowindex = this.gv_EXCEPTION.GetSelectedRows()[0];
            DataRow row = gv_EXCEPTION.GetDataRow(rowindex);
            return row;
        }

        /// <summary>
        /// Public so that other code can hand back edited values. dateTableChange copies them into
        /// the focused row or, when the dictionary is empty, runs the query again.
        /// </summary>
        public Dictionary<string, string> dicData = new Dictionary<string, string>();

        /// <summary>
        ///datatable修改数据
        /// </summary>
        public void dateTableChange()//修改表里面修改过的数据
        {
            // Every key read below must be present, or the indexer throws KeyNotFoundException.
            // Values are written into the focused row, with no lookup by EXCEPTIONID or bill code.
            if (dicData.Count > 0)
            {
                DataRow dr = gv_EXCEPTION.GetFocusedDataRow();
                dr["DUTY_MAN"] = dicData["DUTY_MAN"];
                dr["CENTER_RESULT1"] = dicData["CENTER_RESULT1"];
                dr["CENTER_DATE1"] = dicData["CENTER_DATE1"];
                dr["CENTER_MAN1"] = dicData["CENTER_MAN1"];
                dr["CENTER_DEAL_SITE"] = dicData["CENTER_DEAL_SITE"];
                dr["FORFEIT_FEE1"] = dicData["FORFEIT_FEE1"];
                dr["FEE1"] = dicData["FEE1"];
                dr["STATUS"] = dicData["STATUS"];
                dr["BL_AGREE1"] = dicData["BL_AGREE1"];
                dr["DUTY_MAN1"] = dicData["DUTY_MAN1"];
                dr["DUTY_MAN2"] = dicData["DUTY_MAN2"];
                dr["CENTER_MAN2"] = dicData["CENTER_MAN2"];
                dr["CENTER_MAN3"] = dicData["CENTER_MAN3"];
                dr["FEE2"] = dicData["FEE2"];
                dr["FEE3"] = dicData["FEE3"];
                dr["FORFEIT_FEE2"] = dicData["FORFEIT_FEE2"];
                dr["FORFEIT_FEE3"] = dicData["FORFEIT_FEE3"];
                dr["FORFEIT_SITE1"] = dicData["FORFEIT_SITE1"];
                dr["FORFEIT_SITE2"] = dicData["FORFEIT_SITE2"];
                dr["FORFEIT_SITE3"] = dicData["FORFEIT_SITE3"];
                dr["FEE_SITE1"] = dicData["FEE_SITE1"];
                dr["FEE_SITE2"] = dicData["FEE_SITE2"];
                dr["FEE_SITE3"] = dicData["FEE_SITE3"];
                // Commits the copied values, so the row is not left in the Modified state.
                dr.AcceptChanges();
            }
            else
            {
                // With no returned values, the whole query is run again using the current filter
                // controls.
                BindGrid();
            }
        }

        /// <summary>
        /// 初始化表结构
        /// </summary>
        private void Init()
        {
            // Gives the empty-result table the same column names the grid binds to. BL_AGREE1,
            // FORFEIT_FEE1, FEE1 and FEE are typed Double, to match check edits that use 1D and
            // 0D. The other columns default to string.
            dt_exception.Columns.Add("FILE_PATH");
            dt_exception.Columns.Add("BL_AGREE1", Type.GetType("System.Double"));
            dt_exception.Columns.Add("BILL_CODE");
            dt_exception.Columns.Add("RELY_FLAG");
            dt_exception.Columns.Add("BEANTI_RESULT");
            dt_exception.Columns.Add("CENTER_REPLY_SITE");
            dt_exception.Columns.Add("BEANTI_MAN");
            dt_exception.Columns.Add("BEANTI_DATE");
            dt_exception.Columns.Add("DUTY_MAN");
            dt_exception.Columns.Add("CENTER_RESULT1");
            dt_exception.Columns.Add("FORFEIT_FEE1", Type.GetType("System.Double"));
            dt_exception.Columns.Add("FEE1", Type.GetType("System.Double"));
            dt_exception.Columns.Add("CENTER_MAN1");
            dt_exception.Columns.Add("CENTER_DATE1");
            dt_exception.Columns.Add("EXCEPTIONSITE");
            dt_exception.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_exception.Columns.Add("ANTIMAN");
            dt_exception.Columns.Add("ANTIMAN_PHONE");
            dt_exception.Columns.Add("EXCEPTIONSITE_SIDE");
            dt_exception.Columns.Add("DISPATCH_FINANCE_CENTER");
            dt_exception.Columns.Add("BEANTI");
            dt_exception.Columns.Add("EXCEPTION_TYPE");
            dt_exception.Columns.Add("FEE", Type.GetType("System.Double"));
            dt_exception.Columns.Add("QUESTION");
            dt_exception.Columns.Add("SITE_LINK_PHONE");
            dt_exception.Columns.Add("SITE_LINK_REMARK");
            dt_exception.Columns.Add("CENTER_LINK_PHONE");
            dt_exception.Columns.Add("CENTER_LINK_REMARK");
            dt_exception.Columns.Add("REGISTER_DATE");
            dt_exception.Columns.Add("STATUS");
            dt_exception.Columns.Add("SEND_NAME");
            dt_exception.Columns.Add("SEND_COMPANY");
            dt_exception.Columns.Add("SEND_PHONE");
            dt_exception.Columns.Add("SEND_ADDRESS");
            dt_exception.Columns.Add("RECEIVER_NAME");
            dt_exception.Columns.Add("RECEIVER_COMPANY");
            dt_exception.Columns.Add("RECEIVER_PHONE");
            dt_exception.Columns.Add("RECEIVER_ADDRESS");
            dt_exception.Columns.Add("GOODS_DETAIL");
            dt_exception.Columns.Add("EXCEPTIONID");
        }



        /// <summary>
        /// 清除查询条件-单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // Once the memo is empty, the next query uses the date range and filters again.
            this.mem_Number.Text = "";
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_look_Click(object sender, EventArgs e)
        {
            // Requires at least one selected cell before opening the view dialog. Type 4 is passed
            // to it, and this form becomes its Owner.
            if (gv_EXCEPTION.SelectedRowsCount <= 0)
            {
                XtraMessageBox.Show("请选择查询单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                FrmComplaintSee frmcs = new FrmComplaintSee();
                frmcs.type = 4;
                frmcs.Owner = this;
                frmcs.ShowDialog();
            }


        }

        /// <summary>
        /// 回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Reply_Click(object sender, EventArgs e)
        {
            if (gv_EXCEPTION.SelectedRowsCount <= 0)
            {
                XtraMessageBox.Show("请选择查询单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Reads the focused row's reply and handled flags as strings. A Double 1 prints as
                // "1", and DBNull gives an empty string, which counts as not done.
                string value = gv_EXCEPTION.GetFocusedRowCellValue(RELY_FLAG).ToString();//回复状态
                string value2 = gv_EXCEPTION.GetFocusedRowCellValue(BL_AGREE1).ToString();//处理状态

                //已回复且已处理时提示
                if (value.Equals("1") && value2.Equals("1"))
                {
                    // Only a row that is both replied and handled is refused. Any other
                    // combination opens the handling dialog with type 2 and this form as Owner.
                    XtraMessageBox.Show("该数据已处理！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    FrmComplaintProcessing frmcs = new FrmComplaintProcessing();
                    frmcs.Owner = this;
                    frmcs.type = 2;
                    frmcs.ShowDialog();
                }
            }


        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件初始化

        /// <summary>
        /// Designer-owned container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 定义组件
        /// </summary>
        private void InitializeComponent()
        {
            ListItem listItem1 = new ListItem();
            ListItem listItem2 = new ListItem();
            ListItem listItem3 = new ListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Reply = new DevExpress.XtraEditors.SimpleButton();
            this.sb_look = new DevExpress.XtraEditors.SimpleButton();
            this.cb_AudiType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chk_EXCEPTION_TYPE = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BEANTI = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_EXCEPTIONSITE_SIDE = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ANTIMAN = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_EXCEPTIONSITE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.date_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.mem_Number = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_EXCEPTION = new DevExpress.XtraGrid.GridControl();
            this.gv_EXCEPTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FILE_PATH_FLAG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.RELY_FLAG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BEANTI_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_REPLY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DUTY_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_MAN1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DUTY_MAN1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_MAN2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DUTY_MAN2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_MAN3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FORFEIT_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FORFEIT_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FORFEIT_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FORFEIT_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FORFEIT_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FORFEIT_FEE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_RESULT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONSITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONSITE_SIDE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTION_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.QUESTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_LINK_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_LINK_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_LINK_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_LINK_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.STATUS_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_COMPANY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_ADDRESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_COMPANY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_ADDRESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rp_SendSite = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rp_PM_REVERSION = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AudiType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_EXCEPTION_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BEANTI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE_SIDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ANTIMAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_EXCEPTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EXCEPTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_SendSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_PM_REVERSION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_Reply);
            this.panelControl1.Controls.Add(this.sb_look);
            this.panelControl1.Controls.Add(this.cb_AudiType);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.chk_EXCEPTION_TYPE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cb_BEANTI);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cb_EXCEPTIONSITE_SIDE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cb_ANTIMAN);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cb_EXCEPTIONSITE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_end);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.date_begin);
            this.panelControl1.Controls.Add(this.date_Type);
            this.panelControl1.Controls.Add(this.sb_Clear);
            this.panelControl1.Controls.Add(this.mem_Number);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1108, 129);
            this.panelControl1.TabIndex = 1;
            // 
            // sb_Reply
            // 
            this.sb_Reply.Location = new System.Drawing.Point(764, 7);
            this.sb_Reply.Name = "sb_Reply";
            this.sb_Reply.Size = new System.Drawing.Size(72, 33);
            this.sb_Reply.TabIndex = 67;
            this.sb_Reply.Text = "处  理";
            this.sb_Reply.Click += new System.EventHandler(this.sb_Reply_Click);
            // 
            // sb_look
            // 
            this.sb_look.Location = new System.Drawing.Point(686, 7);
            this.sb_look.Name = "sb_look";
            this.sb_look.Size = new System.Drawing.Size(72, 33);
            this.sb_look.TabIndex = 66;
            this.sb_look.Text = "查  看";
            this.sb_look.Click += new System.EventHandler(this.sb_look_Click);
            // 
            // cb_AudiType
            // 
            this.cb_AudiType.EditValue = "未审核";
            this.cb_AudiType.Location = new System.Drawing.Point(704, 45);
            this.cb_AudiType.Name = "cb_AudiType";
            this.cb_AudiType.Properties.AutoHeight = false;
            this.cb_AudiType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_AudiType.Properties.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cb_AudiType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_AudiType.Size = new System.Drawing.Size(132, 20);
            this.cb_AudiType.TabIndex = 64;
            this.cb_AudiType.Tag = "BL_CENTERCHECK1";
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "已处理";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(427, 105);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(64, 20);
            this.textEdit3.TabIndex = 57;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "已回复";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(362, 105);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.SpringGreen;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(64, 20);
            this.textEdit1.TabIndex = 56;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "新建";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(296, 105);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(64, 20);
            this.textEdit2.TabIndex = 55;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(206, 108);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 14);
            this.labelControl8.TabIndex = 52;
            this.labelControl8.Text = "显示颜色提示：";
            // 
            // chk_EXCEPTION_TYPE
            // 
            this.chk_EXCEPTION_TYPE.CheckOnClick = true;
            this.chk_EXCEPTION_TYPE.Location = new System.Drawing.Point(876, 7);
            this.chk_EXCEPTION_TYPE.Name = "chk_EXCEPTION_TYPE";
            this.chk_EXCEPTION_TYPE.Size = new System.Drawing.Size(157, 116);
            this.chk_EXCEPTION_TYPE.TabIndex = 54;
            this.chk_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(857, 14);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(13, 56);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "投诉类型";
            // 
            // cb_BEANTI
            // 
            this.cb_BEANTI.Config = null;
            this.cb_BEANTI.ConnectTxt = null;
            this.cb_BEANTI.Location = new System.Drawing.Point(479, 76);
            this.cb_BEANTI.Name = "cb_BEANTI";
            this.cb_BEANTI.Properties.AutoHeight = false;
            this.cb_BEANTI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_BEANTI.Result = null;
            this.cb_BEANTI.Searchcolumn = null;
            this.cb_BEANTI.Showtextcolumn = null;
            this.cb_BEANTI.Size = new System.Drawing.Size(132, 20);
            this.cb_BEANTI.SourceData = null;
            this.cb_BEANTI.TabIndex = 52;
            this.cb_BEANTI.Tag = "BEANTI";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(430, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "被投诉人";
            // 
            // cb_EXCEPTIONSITE_SIDE
            // 
            this.cb_EXCEPTIONSITE_SIDE.Config = null;
            this.cb_EXCEPTIONSITE_SIDE.ConnectTxt = null;
            this.cb_EXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(260, 76);
            this.cb_EXCEPTIONSITE_SIDE.Name = "cb_EXCEPTIONSITE_SIDE";
            this.cb_EXCEPTIONSITE_SIDE.Properties.AutoHeight = false;
            this.cb_EXCEPTIONSITE_SIDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_EXCEPTIONSITE_SIDE.Result = null;
            this.cb_EXCEPTIONSITE_SIDE.Searchcolumn = null;
            this.cb_EXCEPTIONSITE_SIDE.Showtextcolumn = null;
            this.cb_EXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(132, 20);
            this.cb_EXCEPTIONSITE_SIDE.SourceData = null;
            this.cb_EXCEPTIONSITE_SIDE.TabIndex = 50;
            this.cb_EXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(194, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 49;
            this.labelControl5.Text = "被投诉网点";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(650, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "审核状态";
            // 
            // cb_ANTIMAN
            // 
            this.cb_ANTIMAN.Config = null;
            this.cb_ANTIMAN.ConnectTxt = null;
            this.cb_ANTIMAN.Location = new System.Drawing.Point(479, 47);
            this.cb_ANTIMAN.Name = "cb_ANTIMAN";
            this.cb_ANTIMAN.Properties.AutoHeight = false;
            this.cb_ANTIMAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_ANTIMAN.Result = null;
            this.cb_ANTIMAN.Searchcolumn = null;
            this.cb_ANTIMAN.Showtextcolumn = null;
            this.cb_ANTIMAN.Size = new System.Drawing.Size(132, 20);
            this.cb_ANTIMAN.SourceData = null;
            this.cb_ANTIMAN.TabIndex = 36;
            this.cb_ANTIMAN.Tag = "ANTIMAN";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(429, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "投 诉 人";
            // 
            // cb_EXCEPTIONSITE
            // 
            this.cb_EXCEPTIONSITE.Config = null;
            this.cb_EXCEPTIONSITE.ConnectTxt = null;
            this.cb_EXCEPTIONSITE.Location = new System.Drawing.Point(260, 47);
            this.cb_EXCEPTIONSITE.Name = "cb_EXCEPTIONSITE";
            this.cb_EXCEPTIONSITE.Properties.AutoHeight = false;
            this.cb_EXCEPTIONSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_EXCEPTIONSITE.Result = null;
            this.cb_EXCEPTIONSITE.Searchcolumn = null;
            this.cb_EXCEPTIONSITE.Showtextcolumn = null;
            this.cb_EXCEPTIONSITE.Size = new System.Drawing.Size(132, 20);
            this.cb_EXCEPTIONSITE.SourceData = null;
            this.cb_EXCEPTIONSITE.TabIndex = 34;
            this.cb_EXCEPTIONSITE.Tag = "EXCEPTIONSITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(206, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "投诉网点";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(504, 15);
            this.date_end.Name = "date_end";
            this.date_end.Properties.AutoHeight = false;
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Size = new System.Drawing.Size(160, 20);
            this.date_end.TabIndex = 32;
            this.date_end.Tag = "endDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(486, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "至";
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(313, 15);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.AutoHeight = false;
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Size = new System.Drawing.Size(160, 20);
            this.date_begin.TabIndex = 30;
            this.date_begin.Tag = "beginDate";
            // 
            // date_Type
            // 
            this.date_Type.EditValue = "登记时间";
            this.date_Type.Location = new System.Drawing.Point(206, 15);
            this.date_Type.Name = "date_Type";
            this.date_Type.Properties.AutoHeight = false;
            this.date_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Type.Properties.Items.AddRange(new object[] {
            "登记时间",
            "回复时间",
            "处理时间",
            "扣款时间"});
            this.date_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.date_Type.Size = new System.Drawing.Size(101, 20);
            this.date_Type.TabIndex = 29;
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(6, 102);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(172, 23);
            this.sb_Clear.TabIndex = 23;
            this.sb_Clear.Text = "清除单号";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // mem_Number
            // 
            this.mem_Number.Location = new System.Drawing.Point(5, 5);
            this.mem_Number.Name = "mem_Number";
            this.mem_Number.Size = new System.Drawing.Size(173, 96);
            this.mem_Number.TabIndex = 22;
            this.mem_Number.Tag = "BILL_CODE";
            this.mem_Number.UseOptimizedRendering = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_EXCEPTION);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 129);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1108, 621);
            this.panelControl2.TabIndex = 2;
            // 
            // gc_EXCEPTION
            // 
            this.gc_EXCEPTION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_EXCEPTION.Location = new System.Drawing.Point(2, 2);
            this.gc_EXCEPTION.MainView = this.gv_EXCEPTION;
            this.gc_EXCEPTION.Name = "gc_EXCEPTION";
            this.gc_EXCEPTION.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.rp_SendSite,
            this.rp_PM_REVERSION,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5});
            this.gc_EXCEPTION.Size = new System.Drawing.Size(1104, 617);
            this.gc_EXCEPTION.TabIndex = 27;
            this.gc_EXCEPTION.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_EXCEPTION});
            // 
            // gv_EXCEPTION
            // 
            this.gv_EXCEPTION.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_EXCEPTION.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_EXCEPTION.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_EXCEPTION.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_EXCEPTION.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.gv_EXCEPTION.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.FILE_PATH_FLAG,
            this.BL_AGREE1,
            this.BILL_CODE,
            this.RELY_FLAG,
            this.BEANTI_RESULT,
            this.CENTER_REPLY_SITE,
            this.BEANTI_MAN,
            this.BEANTI_DATE,
            this.DUTY_MAN,
            this.CENTER_RESULT1,
            this.FEE1,
            this.FORFEIT_SITE1,
            this.FORFEIT_SITE2,
            this.FORFEIT_SITE3,
            this.FORFEIT_FEE1,
            this.FORFEIT_FEE2,
            this.FORFEIT_FEE3,
            this.CENTER_MAN1,
            this.CENTER_DATE1,
            this.EXCEPTIONSITE,
            this.SUPERIOR_FINANCE_CENTER,
            this.ANTIMAN,
            this.ANTIMAN_PHONE,
            this.EXCEPTIONSITE_SIDE,
            this.DISPATCH_FINANCE_CENTER,
            this.BEANTI,
            this.EXCEPTION_TYPE,
            this.FEE,
            this.QUESTION,
            this.SITE_LINK_PHONE,
            this.SITE_LINK_REMARK,
            this.CENTER_LINK_PHONE,
            this.CENTER_LINK_REMARK,
            this.REGISTER_DATE,
            this.STATUS_NAME,
            this.SEND_NAME,
            this.SEND_COMPANY,
            this.SEND_PHONE,
            this.SEND_ADDRESS,
            this.RECEIVER_NAME,
            this.RECEIVER_COMPANY,
            this.RECEIVER_PHONE,
            this.RECEIVER_ADDRESS,
            this.GOODS_DETAIL,
            this.EXCEPTIONID,
            this.DUTY_MAN1,
            this.DUTY_MAN2,
            this.CENTER_MAN2,
            this.CENTER_MAN3,
            this.FEE2,
            this.FEE3,
            this.FEE_SITE1,
            this.FEE_SITE2,
            this.FEE_SITE3});
            this.gv_EXCEPTION.GridControl = this.gc_EXCEPTION;
            this.gv_EXCEPTION.Name = "gv_EXCEPTION";
            this.gv_EXCEPTION.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_EXCEPTION.OptionsBehavior.Editable = false;
            this.gv_EXCEPTION.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_EXCEPTION.OptionsSelection.MultiSelect = true;
            this.gv_EXCEPTION.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_EXCEPTION.OptionsView.ColumnAutoWidth = false;
            this.gv_EXCEPTION.OptionsView.ShowFooter = true;
            this.gv_EXCEPTION.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Columns.Add(this.FILE_PATH_FLAG);
            this.gridBand5.Columns.Add(this.BL_AGREE1);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 150;
            // 
            // FILE_PATH_FLAG
            // 
            this.FILE_PATH_FLAG.Caption = "附件";
            this.FILE_PATH_FLAG.ColumnEdit = this.repositoryItemCheckEdit3;
            this.FILE_PATH_FLAG.FieldName = "FILE_PATH_FLAG";
            this.FILE_PATH_FLAG.Name = "FILE_PATH_FLAG";
            this.FILE_PATH_FLAG.OptionsColumn.AllowEdit = false;
            this.FILE_PATH_FLAG.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FILE_PATH_FLAG", "总行数:{0}")});
            this.FILE_PATH_FLAG.Visible = true;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit3.ValueUnchecked = ((object)(0D));
            // 
            // BL_AGREE1
            // 
            this.BL_AGREE1.Caption = "处理标识";
            this.BL_AGREE1.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_AGREE1.FieldName = "BL_AGREE1";
            this.BL_AGREE1.Name = "BL_AGREE1";
            this.BL_AGREE1.OptionsColumn.AllowEdit = false;
            this.BL_AGREE1.Visible = true;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit4.ValueUnchecked = ((object)(0D));
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Columns.Add(this.BILL_CODE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 109;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 109;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "被投诉网点回复";
            this.gridBand7.Columns.Add(this.RELY_FLAG);
            this.gridBand7.Columns.Add(this.BEANTI_RESULT);
            this.gridBand7.Columns.Add(this.CENTER_REPLY_SITE);
            this.gridBand7.Columns.Add(this.BEANTI_MAN);
            this.gridBand7.Columns.Add(this.BEANTI_DATE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 551;
            // 
            // RELY_FLAG
            // 
            this.RELY_FLAG.Caption = "回复标识";
            this.RELY_FLAG.ColumnEdit = this.repositoryItemCheckEdit5;
            this.RELY_FLAG.FieldName = "RELY_FLAG";
            this.RELY_FLAG.Name = "RELY_FLAG";
            this.RELY_FLAG.OptionsColumn.AllowEdit = false;
            this.RELY_FLAG.Visible = true;
            this.RELY_FLAG.Width = 89;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit5.ValueUnchecked = ((object)(0D));
            // 
            // BEANTI_RESULT
            // 
            this.BEANTI_RESULT.Caption = "调查结果";
            this.BEANTI_RESULT.FieldName = "BEANTI_RESULT";
            this.BEANTI_RESULT.Name = "BEANTI_RESULT";
            this.BEANTI_RESULT.OptionsColumn.AllowEdit = false;
            this.BEANTI_RESULT.Visible = true;
            this.BEANTI_RESULT.Width = 140;
            // 
            // CENTER_REPLY_SITE
            // 
            this.CENTER_REPLY_SITE.Caption = "回复中心";
            this.CENTER_REPLY_SITE.FieldName = "CENTER_REPLY_SITE";
            this.CENTER_REPLY_SITE.Name = "CENTER_REPLY_SITE";
            this.CENTER_REPLY_SITE.OptionsColumn.AllowEdit = false;
            this.CENTER_REPLY_SITE.Visible = true;
            this.CENTER_REPLY_SITE.Width = 107;
            // 
            // BEANTI_MAN
            // 
            this.BEANTI_MAN.Caption = "回复人";
            this.BEANTI_MAN.FieldName = "BEANTI_MAN";
            this.BEANTI_MAN.Name = "BEANTI_MAN";
            this.BEANTI_MAN.OptionsColumn.AllowEdit = false;
            this.BEANTI_MAN.Visible = true;
            this.BEANTI_MAN.Width = 89;
            // 
            // BEANTI_DATE
            // 
            this.BEANTI_DATE.Caption = "回复时间";
            this.BEANTI_DATE.FieldName = "BEANTI_DATE";
            this.BEANTI_DATE.Name = "BEANTI_DATE";
            this.BEANTI_DATE.OptionsColumn.AllowEdit = false;
            this.BEANTI_DATE.Visible = true;
            this.BEANTI_DATE.Width = 126;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "中心投诉方处理";
            this.gridBand8.Columns.Add(this.DUTY_MAN);
            this.gridBand8.Columns.Add(this.CENTER_MAN1);
            this.gridBand8.Columns.Add(this.FEE_SITE1);
            this.gridBand8.Columns.Add(this.FEE1);
            this.gridBand8.Columns.Add(this.DUTY_MAN1);
            this.gridBand8.Columns.Add(this.CENTER_MAN2);
            this.gridBand8.Columns.Add(this.FEE_SITE2);
            this.gridBand8.Columns.Add(this.FEE2);
            this.gridBand8.Columns.Add(this.DUTY_MAN2);
            this.gridBand8.Columns.Add(this.CENTER_MAN3);
            this.gridBand8.Columns.Add(this.FEE_SITE3);
            this.gridBand8.Columns.Add(this.FEE3);
            this.gridBand8.Columns.Add(this.FORFEIT_SITE1);
            this.gridBand8.Columns.Add(this.FORFEIT_FEE1);
            this.gridBand8.Columns.Add(this.FORFEIT_SITE2);
            this.gridBand8.Columns.Add(this.FORFEIT_FEE2);
            this.gridBand8.Columns.Add(this.FORFEIT_SITE3);
            this.gridBand8.Columns.Add(this.FORFEIT_FEE3);
            this.gridBand8.Columns.Add(this.CENTER_RESULT1);
            this.gridBand8.Columns.Add(this.CENTER_DATE1);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 3;
            this.gridBand8.Width = 1915;
            // 
            // DUTY_MAN
            // 
            this.DUTY_MAN.Caption = "责任方";
            this.DUTY_MAN.FieldName = "DUTY_MAN";
            this.DUTY_MAN.Name = "DUTY_MAN";
            this.DUTY_MAN.OptionsColumn.AllowEdit = false;
            this.DUTY_MAN.Visible = true;
            this.DUTY_MAN.Width = 94;
            // 
            // CENTER_MAN1
            // 
            this.CENTER_MAN1.Caption = "处理人";
            this.CENTER_MAN1.FieldName = "CENTER_MAN1";
            this.CENTER_MAN1.Name = "CENTER_MAN1";
            this.CENTER_MAN1.OptionsColumn.AllowEdit = false;
            this.CENTER_MAN1.Visible = true;
            this.CENTER_MAN1.Width = 94;
            // 
            // FEE_SITE1
            // 
            this.FEE_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.FEE_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FEE_SITE1.Caption = "理赔网点";
            this.FEE_SITE1.FieldName = "FEE_SITE1";
            this.FEE_SITE1.Name = "FEE_SITE1";
            this.FEE_SITE1.OptionsColumn.AllowEdit = false;
            this.FEE_SITE1.Visible = true;
            this.FEE_SITE1.Width = 94;
            // 
            // FEE1
            // 
            this.FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FEE1.Caption = "实赔金额";
            this.FEE1.FieldName = "FEE1";
            this.FEE1.Name = "FEE1";
            this.FEE1.OptionsColumn.AllowEdit = false;
            this.FEE1.Visible = true;
            this.FEE1.Width = 76;
            // 
            // DUTY_MAN1
            // 
            this.DUTY_MAN1.AppearanceHeader.Options.UseTextOptions = true;
            this.DUTY_MAN1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DUTY_MAN1.Caption = "责任方1";
            this.DUTY_MAN1.FieldName = "DUTY_MAN1";
            this.DUTY_MAN1.Name = "DUTY_MAN1";
            this.DUTY_MAN1.OptionsColumn.AllowEdit = false;
            this.DUTY_MAN1.Visible = true;
            // 
            // CENTER_MAN2
            // 
            this.CENTER_MAN2.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_MAN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_MAN2.Caption = "处理人1";
            this.CENTER_MAN2.FieldName = "CENTER_MAN2";
            this.CENTER_MAN2.Name = "CENTER_MAN2";
            this.CENTER_MAN2.OptionsColumn.AllowEdit = false;
            this.CENTER_MAN2.Visible = true;
            // 
            // FEE_SITE2
            // 
            this.FEE_SITE2.AppearanceHeader.Options.UseTextOptions = true;
            this.FEE_SITE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FEE_SITE2.Caption = "理赔网点1";
            this.FEE_SITE2.FieldName = "FEE_SITE2";
            this.FEE_SITE2.Name = "FEE_SITE2";
            this.FEE_SITE2.OptionsColumn.AllowEdit = false;
            this.FEE_SITE2.Visible = true;
            this.FEE_SITE2.Width = 81;
            // 
            // FEE2
            // 
            this.FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FEE2.AppearanceHeader.Options.UseTextOptions = true;
            this.FEE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FEE2.Caption = "实赔金额1";
            this.FEE2.FieldName = "FEE2";
            this.FEE2.Name = "FEE2";
            this.FEE2.OptionsColumn.AllowEdit = false;
            this.FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FEE2", "总金额:{0}")});
            this.FEE2.Visible = true;
            // 
            // DUTY_MAN2
            // 
            this.DUTY_MAN2.AppearanceHeader.Options.UseTextOptions = true;
            this.DUTY_MAN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DUTY_MAN2.Caption = "责任方2";
            this.DUTY_MAN2.FieldName = "DUTY_MAN2";
            this.DUTY_MAN2.Name = "DUTY_MAN2";
            this.DUTY_MAN2.OptionsColumn.AllowEdit = false;
            this.DUTY_MAN2.Visible = true;
            // 
            // CENTER_MAN3
            // 
            this.CENTER_MAN3.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_MAN3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_MAN3.Caption = "处理人2";
            this.CENTER_MAN3.FieldName = "CENTER_MAN3";
            this.CENTER_MAN3.Name = "CENTER_MAN3";
            this.CENTER_MAN3.OptionsColumn.AllowEdit = false;
            this.CENTER_MAN3.Visible = true;
            // 
            // FEE_SITE3
            // 
            this.FEE_SITE3.AppearanceHeader.Options.UseTextOptions = true;
            this.FEE_SITE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FEE_SITE3.Caption = "理赔网点2";
            this.FEE_SITE3.FieldName = "FEE_SITE3";
            this.FEE_SITE3.Name = "FEE_SITE3";
            this.FEE_SITE3.OptionsColumn.AllowEdit = false;
            this.FEE_SITE3.Visible = true;
            this.FEE_SITE3.Width = 101;
            // 
            // FEE3
            // 
            this.FEE3.AppearanceCell.Options.UseTextOptions = true;
            this.FEE3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FEE3.AppearanceHeader.Options.UseTextOptions = true;
            this.FEE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FEE3.Caption = "实赔金额2";
            this.FEE3.FieldName = "FEE3";
            this.FEE3.Name = "FEE3";
            this.FEE3.OptionsColumn.AllowEdit = false;
            this.FEE3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FEE3", "总金额:{0}")});
            this.FEE3.Visible = true;
            // 
            // FORFEIT_SITE1
            // 
            this.FORFEIT_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.FORFEIT_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FORFEIT_SITE1.Caption = "被投诉网点";
            this.FORFEIT_SITE1.FieldName = "FORFEIT_SITE1";
            this.FORFEIT_SITE1.Name = "FORFEIT_SITE1";
            this.FORFEIT_SITE1.OptionsColumn.AllowEdit = false;
            this.FORFEIT_SITE1.Visible = true;
            this.FORFEIT_SITE1.Width = 103;
            // 
            // FORFEIT_FEE1
            // 
            this.FORFEIT_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.FORFEIT_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FORFEIT_FEE1.Caption = "被投诉方罚款金额";
            this.FORFEIT_FEE1.FieldName = "FORFEIT_FEE1";
            this.FORFEIT_FEE1.Name = "FORFEIT_FEE1";
            this.FORFEIT_FEE1.OptionsColumn.AllowEdit = false;
            this.FORFEIT_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FORFEIT_FEE1", "总金额:{0}")});
            this.FORFEIT_FEE1.Visible = true;
            this.FORFEIT_FEE1.Width = 114;
            // 
            // FORFEIT_SITE2
            // 
            this.FORFEIT_SITE2.AppearanceHeader.Options.UseTextOptions = true;
            this.FORFEIT_SITE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FORFEIT_SITE2.Caption = "被投诉网点1";
            this.FORFEIT_SITE2.FieldName = "FORFEIT_SITE2";
            this.FORFEIT_SITE2.Name = "FORFEIT_SITE2";
            this.FORFEIT_SITE2.OptionsColumn.AllowEdit = false;
            this.FORFEIT_SITE2.Visible = true;
            this.FORFEIT_SITE2.Width = 95;
            // 
            // FORFEIT_FEE2
            // 
            this.FORFEIT_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.FORFEIT_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FORFEIT_FEE2.AppearanceHeader.Options.UseTextOptions = true;
            this.FORFEIT_FEE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FORFEIT_FEE2.Caption = "被投诉方罚款金额1";
            this.FORFEIT_FEE2.FieldName = "FORFEIT_FEE2";
            this.FORFEIT_FEE2.Name = "FORFEIT_FEE2";
            this.FORFEIT_FEE2.OptionsColumn.AllowEdit = false;
            this.FORFEIT_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FORFEIT_FEE2", "总金额:{0}")});
            this.FORFEIT_FEE2.Visible = true;
            this.FORFEIT_FEE2.Width = 115;
            // 
            // FORFEIT_SITE3
            // 
            this.FORFEIT_SITE3.AppearanceHeader.Options.UseTextOptions = true;
            this.FORFEIT_SITE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FORFEIT_SITE3.Caption = "被投诉网点2";
            this.FORFEIT_SITE3.FieldName = "FORFEIT_SITE3";
            this.FORFEIT_SITE3.Name = "FORFEIT_SITE3";
            this.FORFEIT_SITE3.OptionsColumn.AllowEdit = false;
            this.FORFEIT_SITE3.Visible = true;
            this.FORFEIT_SITE3.Width = 98;
            // 
            // FORFEIT_FEE3
            // 
            this.FORFEIT_FEE3.AppearanceCell.Options.UseTextOptions = true;
            this.FORFEIT_FEE3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FORFEIT_FEE3.AppearanceHeader.Options.UseTextOptions = true;
            this.FORFEIT_FEE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FORFEIT_FEE3.Caption = "被投诉方罚款金额2";
            this.FORFEIT_FEE3.FieldName = "FORFEIT_FEE3";
            this.FORFEIT_FEE3.Name = "FORFEIT_FEE3";
            this.FORFEIT_FEE3.OptionsColumn.AllowEdit = false;
            this.FORFEIT_FEE3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FORFEIT_FEE3", "总金额:{0}")});
            this.FORFEIT_FEE3.Visible = true;
            this.FORFEIT_FEE3.Width = 138;
            // 
            // CENTER_RESULT1
            // 
            this.CENTER_RESULT1.Caption = "处理结果";
            this.CENTER_RESULT1.FieldName = "CENTER_RESULT1";
            this.CENTER_RESULT1.Name = "CENTER_RESULT1";
            this.CENTER_RESULT1.OptionsColumn.AllowEdit = false;
            this.CENTER_RESULT1.Visible = true;
            this.CENTER_RESULT1.Width = 136;
            // 
            // CENTER_DATE1
            // 
            this.CENTER_DATE1.Caption = "处理时间";
            this.CENTER_DATE1.FieldName = "CENTER_DATE1";
            this.CENTER_DATE1.Name = "CENTER_DATE1";
            this.CENTER_DATE1.OptionsColumn.AllowEdit = false;
            this.CENTER_DATE1.Visible = true;
            this.CENTER_DATE1.Width = 126;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "投诉方";
            this.gridBand9.Columns.Add(this.EXCEPTIONSITE);
            this.gridBand9.Columns.Add(this.SUPERIOR_FINANCE_CENTER);
            this.gridBand9.Columns.Add(this.ANTIMAN);
            this.gridBand9.Columns.Add(this.ANTIMAN_PHONE);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 4;
            this.gridBand9.Width = 395;
            // 
            // EXCEPTIONSITE
            // 
            this.EXCEPTIONSITE.Caption = "投诉网点";
            this.EXCEPTIONSITE.FieldName = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Name = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.OptionsColumn.AllowEdit = false;
            this.EXCEPTIONSITE.Visible = true;
            this.EXCEPTIONSITE.Width = 91;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.Caption = "投诉方财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.Width = 115;
            // 
            // ANTIMAN
            // 
            this.ANTIMAN.Caption = "投诉人";
            this.ANTIMAN.FieldName = "ANTIMAN";
            this.ANTIMAN.Name = "ANTIMAN";
            this.ANTIMAN.OptionsColumn.AllowEdit = false;
            this.ANTIMAN.Visible = true;
            this.ANTIMAN.Width = 91;
            // 
            // ANTIMAN_PHONE
            // 
            this.ANTIMAN_PHONE.Caption = "投诉方电话";
            this.ANTIMAN_PHONE.FieldName = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Name = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.OptionsColumn.AllowEdit = false;
            this.ANTIMAN_PHONE.Visible = true;
            this.ANTIMAN_PHONE.Width = 98;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "被投诉方";
            this.gridBand1.Columns.Add(this.EXCEPTIONSITE_SIDE);
            this.gridBand1.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.gridBand1.Columns.Add(this.BEANTI);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 5;
            this.gridBand1.Width = 343;
            // 
            // EXCEPTIONSITE_SIDE
            // 
            this.EXCEPTIONSITE_SIDE.Caption = "被投诉网点";
            this.EXCEPTIONSITE_SIDE.FieldName = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.Name = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.OptionsColumn.AllowEdit = false;
            this.EXCEPTIONSITE_SIDE.Visible = true;
            this.EXCEPTIONSITE_SIDE.Width = 90;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "被投诉方财务中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 159;
            // 
            // BEANTI
            // 
            this.BEANTI.Caption = "被投诉人";
            this.BEANTI.FieldName = "BEANTI";
            this.BEANTI.Name = "BEANTI";
            this.BEANTI.OptionsColumn.AllowEdit = false;
            this.BEANTI.Visible = true;
            this.BEANTI.Width = 94;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "投诉信息";
            this.gridBand2.Columns.Add(this.EXCEPTION_TYPE);
            this.gridBand2.Columns.Add(this.FEE);
            this.gridBand2.Columns.Add(this.QUESTION);
            this.gridBand2.Columns.Add(this.SITE_LINK_PHONE);
            this.gridBand2.Columns.Add(this.SITE_LINK_REMARK);
            this.gridBand2.Columns.Add(this.CENTER_LINK_PHONE);
            this.gridBand2.Columns.Add(this.CENTER_LINK_REMARK);
            this.gridBand2.Columns.Add(this.REGISTER_DATE);
            this.gridBand2.Columns.Add(this.STATUS_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 6;
            this.gridBand2.Width = 1076;
            // 
            // EXCEPTION_TYPE
            // 
            this.EXCEPTION_TYPE.Caption = "投诉类型";
            this.EXCEPTION_TYPE.FieldName = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Name = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.OptionsColumn.AllowEdit = false;
            this.EXCEPTION_TYPE.Visible = true;
            this.EXCEPTION_TYPE.Width = 110;
            // 
            // FEE
            // 
            this.FEE.AppearanceCell.Options.UseTextOptions = true;
            this.FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FEE.Caption = "索赔金额";
            this.FEE.FieldName = "FEE";
            this.FEE.Name = "FEE";
            this.FEE.OptionsColumn.AllowEdit = false;
            this.FEE.Visible = true;
            this.FEE.Width = 76;
            // 
            // QUESTION
            // 
            this.QUESTION.Caption = "投诉原因";
            this.QUESTION.FieldName = "QUESTION";
            this.QUESTION.Name = "QUESTION";
            this.QUESTION.OptionsColumn.AllowEdit = false;
            this.QUESTION.Visible = true;
            this.QUESTION.Width = 141;
            // 
            // SITE_LINK_PHONE
            // 
            this.SITE_LINK_PHONE.Caption = "被投诉网点联系人";
            this.SITE_LINK_PHONE.FieldName = "SITE_LINK_PHONE";
            this.SITE_LINK_PHONE.Name = "SITE_LINK_PHONE";
            this.SITE_LINK_PHONE.OptionsColumn.AllowEdit = false;
            this.SITE_LINK_PHONE.Visible = true;
            this.SITE_LINK_PHONE.Width = 126;
            // 
            // SITE_LINK_REMARK
            // 
            this.SITE_LINK_REMARK.Caption = "与被投诉网点沟通情况";
            this.SITE_LINK_REMARK.FieldName = "SITE_LINK_REMARK";
            this.SITE_LINK_REMARK.Name = "SITE_LINK_REMARK";
            this.SITE_LINK_REMARK.OptionsColumn.AllowEdit = false;
            this.SITE_LINK_REMARK.Visible = true;
            this.SITE_LINK_REMARK.Width = 129;
            // 
            // CENTER_LINK_PHONE
            // 
            this.CENTER_LINK_PHONE.Caption = "被投诉中心联系人";
            this.CENTER_LINK_PHONE.FieldName = "CENTER_LINK_PHONE";
            this.CENTER_LINK_PHONE.Name = "CENTER_LINK_PHONE";
            this.CENTER_LINK_PHONE.OptionsColumn.AllowEdit = false;
            this.CENTER_LINK_PHONE.Visible = true;
            this.CENTER_LINK_PHONE.Width = 135;
            // 
            // CENTER_LINK_REMARK
            // 
            this.CENTER_LINK_REMARK.Caption = "与被投诉中心沟通情况";
            this.CENTER_LINK_REMARK.FieldName = "CENTER_LINK_REMARK";
            this.CENTER_LINK_REMARK.Name = "CENTER_LINK_REMARK";
            this.CENTER_LINK_REMARK.OptionsColumn.AllowEdit = false;
            this.CENTER_LINK_REMARK.Visible = true;
            this.CENTER_LINK_REMARK.Width = 151;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "登记时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.Width = 126;
            // 
            // STATUS_NAME
            // 
            this.STATUS_NAME.Caption = "当前状态";
            this.STATUS_NAME.FieldName = "STATUS_NAME";
            this.STATUS_NAME.Name = "STATUS_NAME";
            this.STATUS_NAME.OptionsColumn.AllowEdit = false;
            this.STATUS_NAME.Visible = true;
            this.STATUS_NAME.Width = 82;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "运单信息";
            this.gridBand3.Columns.Add(this.SEND_NAME);
            this.gridBand3.Columns.Add(this.SEND_COMPANY);
            this.gridBand3.Columns.Add(this.SEND_PHONE);
            this.gridBand3.Columns.Add(this.SEND_ADDRESS);
            this.gridBand3.Columns.Add(this.RECEIVER_NAME);
            this.gridBand3.Columns.Add(this.RECEIVER_COMPANY);
            this.gridBand3.Columns.Add(this.RECEIVER_PHONE);
            this.gridBand3.Columns.Add(this.RECEIVER_ADDRESS);
            this.gridBand3.Columns.Add(this.GOODS_DETAIL);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 7;
            this.gridBand3.Width = 1195;
            // 
            // SEND_NAME
            // 
            this.SEND_NAME.Caption = "发件人";
            this.SEND_NAME.FieldName = "SEND_NAME";
            this.SEND_NAME.Name = "SEND_NAME";
            this.SEND_NAME.OptionsColumn.AllowEdit = false;
            this.SEND_NAME.Visible = true;
            this.SEND_NAME.Width = 121;
            // 
            // SEND_COMPANY
            // 
            this.SEND_COMPANY.Caption = "发件公司";
            this.SEND_COMPANY.FieldName = "SEND_COMPANY";
            this.SEND_COMPANY.Name = "SEND_COMPANY";
            this.SEND_COMPANY.OptionsColumn.AllowEdit = false;
            this.SEND_COMPANY.Visible = true;
            this.SEND_COMPANY.Width = 135;
            // 
            // SEND_PHONE
            // 
            this.SEND_PHONE.Caption = "发件人电话";
            this.SEND_PHONE.FieldName = "SEND_PHONE";
            this.SEND_PHONE.Name = "SEND_PHONE";
            this.SEND_PHONE.OptionsColumn.AllowEdit = false;
            this.SEND_PHONE.Visible = true;
            this.SEND_PHONE.Width = 137;
            // 
            // SEND_ADDRESS
            // 
            this.SEND_ADDRESS.Caption = "发件地址";
            this.SEND_ADDRESS.FieldName = "SEND_ADDRESS";
            this.SEND_ADDRESS.Name = "SEND_ADDRESS";
            this.SEND_ADDRESS.OptionsColumn.AllowEdit = false;
            this.SEND_ADDRESS.Visible = true;
            this.SEND_ADDRESS.Width = 161;
            // 
            // RECEIVER_NAME
            // 
            this.RECEIVER_NAME.Caption = "收件人";
            this.RECEIVER_NAME.FieldName = "RECEIVER_NAME";
            this.RECEIVER_NAME.Name = "RECEIVER_NAME";
            this.RECEIVER_NAME.OptionsColumn.AllowEdit = false;
            this.RECEIVER_NAME.Visible = true;
            this.RECEIVER_NAME.Width = 85;
            // 
            // RECEIVER_COMPANY
            // 
            this.RECEIVER_COMPANY.Caption = "收件公司";
            this.RECEIVER_COMPANY.FieldName = "RECEIVER_COMPANY";
            this.RECEIVER_COMPANY.Name = "RECEIVER_COMPANY";
            this.RECEIVER_COMPANY.OptionsColumn.AllowEdit = false;
            this.RECEIVER_COMPANY.Visible = true;
            this.RECEIVER_COMPANY.Width = 134;
            // 
            // RECEIVER_PHONE
            // 
            this.RECEIVER_PHONE.Caption = "收件人电话";
            this.RECEIVER_PHONE.FieldName = "RECEIVER_PHONE";
            this.RECEIVER_PHONE.Name = "RECEIVER_PHONE";
            this.RECEIVER_PHONE.OptionsColumn.AllowEdit = false;
            this.RECEIVER_PHONE.Visible = true;
            this.RECEIVER_PHONE.Width = 127;
            // 
            // RECEIVER_ADDRESS
            // 
            this.RECEIVER_ADDRESS.Caption = "收件地址";
            this.RECEIVER_ADDRESS.FieldName = "RECEIVER_ADDRESS";
            this.RECEIVER_ADDRESS.Name = "RECEIVER_ADDRESS";
            this.RECEIVER_ADDRESS.OptionsColumn.AllowEdit = false;
            this.RECEIVER_ADDRESS.Visible = true;
            this.RECEIVER_ADDRESS.Width = 155;
            // 
            // GOODS_DETAIL
            // 
            this.GOODS_DETAIL.Caption = "物品描述";
            this.GOODS_DETAIL.FieldName = "GOODS_DETAIL";
            this.GOODS_DETAIL.Name = "GOODS_DETAIL";
            this.GOODS_DETAIL.OptionsColumn.AllowEdit = false;
            this.GOODS_DETAIL.Visible = true;
            this.GOODS_DETAIL.Width = 140;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.EXCEPTIONID);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 8;
            this.gridBand4.Width = 160;
            // 
            // EXCEPTIONID
            // 
            this.EXCEPTIONID.Caption = "流水号";
            this.EXCEPTIONID.FieldName = "EXCEPTIONID";
            this.EXCEPTIONID.Name = "EXCEPTIONID";
            this.EXCEPTIONID.OptionsColumn.AllowEdit = false;
            this.EXCEPTIONID.Visible = true;
            this.EXCEPTIONID.Width = 160;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // rp_SendSite
            // 
            this.rp_SendSite.AutoHeight = false;
            this.rp_SendSite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_SendSite.Name = "rp_SendSite";
            // 
            // rp_PM_REVERSION
            // 
            this.rp_PM_REVERSION.AutoHeight = false;
            this.rp_PM_REVERSION.Name = "rp_PM_REVERSION";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_EXCEPTION;
            this.curDataSource1.CurGridView = this.gv_EXCEPTION;
            listItem1.CellValue = "1";
            listItem1.Color = System.Drawing.Color.Transparent;
            listItem1.Column = "STATUS";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = true;
            listItem2.CellValue = "1";
            listItem2.Color = System.Drawing.Color.SpringGreen;
            listItem2.Column = "RELY_FLAG";
            listItem2.Condition = condition.等于;
            listItem2.IsToRow = true;
            listItem3.CellValue = "1";
            listItem3.Color = System.Drawing.Color.Silver;
            listItem3.Column = "BL_AGREE1";
            listItem3.Condition = condition.等于;
            listItem3.IsToRow = true;
            this.curDataSource1.CurItems.Add(listItem1);
            this.curDataSource1.CurItems.Add(listItem2);
            this.curDataSource1.CurItems.Add(listItem3);
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmComplaintReplyHQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 750);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmComplaintReplyHQ";
            this.Text = "中心投诉处理(总部)";
            this.Load += new System.EventHandler(this.FrmComplaintReply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AudiType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_EXCEPTION_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BEANTI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE_SIDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ANTIMAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_EXCEPTION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EXCEPTION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_SendSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_PM_REVERSION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Starts at "未审核", so a first query in filter mode returns only rows with BL_CENTERCHECK1
        /// "0" unless the user changes it.
        /// </summary>
        private ComboBoxEdit cb_AudiType;
        private TextEdit textEdit3;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private LabelControl labelControl8;
        /// <summary>
        /// Filled from the remote type query in Load. Its checked items become the EXCEPTION_TYPE
        /// condition.
        /// </summary>
        private CheckedListBoxControl chk_EXCEPTION_TYPE;
        private LabelControl labelControl6;
        private CurButtonEdit cb_BEANTI;
        private LabelControl labelControl4;
        private CurButtonEdit cb_EXCEPTIONSITE_SIDE;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private CurButtonEdit cb_ANTIMAN;
        private LabelControl labelControl2;
        private CurButtonEdit cb_EXCEPTIONSITE;
        private LabelControl labelControl3;
        /// <summary>
        /// Its Tag, "endDate", is used as the request key for the end of the range.
        /// </summary>
        private DateEdit date_end;
        private LabelControl labelControl1;
        private DateEdit date_begin;
        /// <summary>
        /// Holds the four date-type captions that BindGrid maps to server column names. Its text
        /// editor is disabled, so only those captions can be chosen.
        /// </summary>
        private ComboBoxEdit date_Type;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        /// <summary>
        /// Tag "BILL_CODE". Any text here switches BindGrid into number mode.
        /// </summary>
        private MemoEdit mem_Number;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private GridControl gc_EXCEPTION;
        /// <summary>
        /// Banded view over dt_exception. FILE_PATH_FLAG's footer counts rows, and the fee and
        /// forfeit columns show footer sums.
        /// </summary>
        private BandedGridView gv_EXCEPTION;
        private BandedGridColumn FILE_PATH_FLAG;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private BandedGridColumn BL_AGREE1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn RELY_FLAG;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private BandedGridColumn BEANTI_RESULT;
        private BandedGridColumn CENTER_REPLY_SITE;
        private BandedGridColumn BEANTI_MAN;
        private BandedGridColumn BEANTI_DATE;
        private BandedGridColumn DUTY_MAN;
        private BandedGridColumn CENTER_RESULT1;
        private BandedGridColumn FEE1;
        private BandedGridColumn FORFEIT_FEE1;
        private BandedGridColumn CENTER_MAN1;
        private BandedGridColumn CENTER_DATE1;
        private BandedGridColumn EXCEPTIONSITE;
        private BandedGridColumn SUPERIOR_FINANCE_CENTER;
        private BandedGridColumn ANTIMAN;
        private BandedGridColumn ANTIMAN_PHONE;
        private BandedGridColumn EXCEPTIONSITE_SIDE;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn BEANTI;
        private BandedGridColumn EXCEPTION_TYPE;
        private BandedGridColumn FEE;
        private BandedGridColumn QUESTION;
        private BandedGridColumn SITE_LINK_PHONE;
        private BandedGridColumn SITE_LINK_REMARK;
        private BandedGridColumn CENTER_LINK_PHONE;
        private BandedGridColumn CENTER_LINK_REMARK;
        private BandedGridColumn REGISTER_DATE;
        private BandedGridColumn STATUS_NAME;
        private BandedGridColumn SEND_NAME;
        private BandedGridColumn SEND_COMPANY;
        private BandedGridColumn SEND_PHONE;
        private BandedGridColumn SEND_ADDRESS;
        private BandedGridColumn RECEIVER_NAME;
        private BandedGridColumn RECEIVER_COMPANY;
        private BandedGridColumn RECEIVER_PHONE;
        private BandedGridColumn RECEIVER_ADDRESS;
        private BandedGridColumn GOODS_DETAIL;
        private BandedGridColumn EXCEPTIONID;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_SendSite;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rp_PM_REVERSION;
        /// <summary>
        /// Binds the grid and colours whole rows: STATUS "1" is transparent, RELY_FLAG "1" is
        /// SpringGreen, and BL_AGREE1 "1" is Silver. These colours match the legend text boxes for
        /// new, replied and handled.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.SimpleButton sb_Reply;
        private DevExpress.XtraEditors.SimpleButton sb_look;
        private BandedGridColumn FORFEIT_SITE1;
        private BandedGridColumn FORFEIT_SITE2;
        private BandedGridColumn FORFEIT_SITE3;
        private BandedGridColumn FORFEIT_FEE2;
        private BandedGridColumn FORFEIT_FEE3;
        private BandedGridColumn DUTY_MAN1;
        private BandedGridColumn DUTY_MAN2;
        private BandedGridColumn CENTER_MAN2;
        private BandedGridColumn CENTER_MAN3;
        private BandedGridColumn FEE2;
        private BandedGridColumn FEE3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private BandedGridColumn FEE_SITE1;
        private BandedGridColumn FEE_SITE2;
        private BandedGridColumn FEE_SITE3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
    }
}
