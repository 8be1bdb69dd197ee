/*
 * Maintains one running line: a header with start and goal city and site, plus an ordered chain of
 * route nodes edited in a grid, each node leading from one site to the next. City and site lists
 * are read once from local SQLite tables; choosing a city narrows the matching site picker, and
 * the two site pickers together form the line name. Add unlocks the header and issues identifiers,
 * then nodes are appended by button or grid keys, each starting where the focused node ends, while
 * edits to a node's goal either keep the following node's start in step or cut the chain at the
 * line's goal. Save checks the header, asks the server whether the site pair already exists,
 * verifies that node numbers equal row positions and that each start matches the previous goal,
 * then posts header and nodes together and resets the form on success. index_node is the shared
 * counter that numbers new nodes and is kept in step with the row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmRunningLine : BaseFrm
    {
        /// <summary>
        /// Source of the local site and city tables read at load.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Never holds rows; Init gives it the header columns and Save clones it to build the
        /// single header row sent to the server.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Route nodes of the line being entered; Init hands it to curDataSource1, which the
        /// designer wires to the grid and view.
        /// </summary>
        DataTable dtInfo_Node = new DataTable();
        /// <summary>
        /// Every site from the local store; filtered by city for the header site pickers and
        /// searched in full by the node goal editor.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Every city; bound to both city pickers only when it has rows.
        /// </summary>
        DataTable dtCity = new DataTable();
        /// <summary>
        /// Number the next added node receives: starts at 0, rises by one per successful AddNode,
        /// falls by one per node cut by a goal edit, and returns to 0 on Revocation and after a
        /// successful Save. Save rejects the nodes unless each NODE_CODE equals its row position,
        /// so this must stay equal to the row count.
        /// </summary>
        int index_node = 0;    //节点序号
        int flag = 0;   //1：新增状态
        public FrmRunningLine()
        {
            InitializeComponent();
        }

        //窗体加载
        private void FrmRunningLine_Load(object sender, EventArgs e)
        {
            // Loaded once per form; the city pickers, the site pickers and the node goal editor
            // all read these two tables.
            dtSite = sqlite.GetSqliteData("TAB_SITE");
            dtCity = sqlite.GetSqliteData("TAB_CITY");
            if (Utility.GetRowCount(dtCity) > 0)
            {
                //出发地
                cur_START_CITY.SetControl(dtCity, groupControl1, this, LocalDataType.TAB_CITY);

                //目的地
                cur_GOAL_CITY.SetControl(dtCity, groupControl1, this, LocalDataType.TAB_CITY);
            }

            // Init must run exactly once: it adds columns by name, and DataTable throws when a
            // column name is added a second time.
            Init();
            // The header stays locked until Add unlocks it, so nothing is typed before a line code
            // and GUID exist.
            Utility.SetReadOnly(groupControl1.Controls, true);
           
        }

        private void Init()
        {
            #region 行车线路
            // All header columns are untyped string columns; Save fills some of them and leaves
            // the rest DBNull.
            dtInfo.Columns.Add("GUID");                 //唯一标示
            dtInfo.Columns.Add("LINE_CODE");            //线路编号
            dtInfo.Columns.Add("LINE_NAME");            //线路名称
            dtInfo.Columns.Add("START_CITY");           //发出地
            dtInfo.Columns.Add("GOAL_CITY");            //目的地
            dtInfo.Columns.Add("BL_OPEN");              //是否可选
            dtInfo.Columns.Add("LINE_TYPE");            //行程类型
            dtInfo.Columns.Add("START_SITE_CODE");      //发出网点编号
            dtInfo.Columns.Add("START_SITE");           //发出网点
            dtInfo.Columns.Add("GOAL_SITE_CODE");       //到达网点编号
            dtInfo.Columns.Add("GOAL_SITE");            //目的网点
            dtInfo.Columns.Add("RUNNING_TYPE");         //运输方式
            dtInfo.Columns.Add("LINE_LONG");            //总里程
            dtInfo.Columns.Add("LINE_STATUS");          //备注
            dtInfo.Columns.Add("START_DATE");           //发车时间
            dtInfo.Columns.Add("ARRIVE_DATE");          //到达时间
            dtInfo.Columns.Add("PICK_DATE");            //取货时间
            dtInfo.Columns.Add("CREATE_DATE");          //创建时间   
            dtInfo.Columns.Add("CREATE_MAN");           //创建人  
            dtInfo.Columns.Add("CREATE_CODE");          //创建人编号  
            dtInfo.Columns.Add("MODIFIER");             //修改人  
            dtInfo.Columns.Add("MODIFIER_CODE");        //修改人编号  
            dtInfo.Columns.Add("MODIFIER_DATE");        //修改时间  
            dtInfo.Columns.Add("MAX_CODE");             //最大默认线路
            dtInfo.Columns.Add("TOTAL_TIME_F");         //总行车时效F
            dtInfo.Columns.Add("TOTAL_TIME_T");         //总行车时效T
            dtInfo.Columns.Add("BL_CALC");              //是否参与标杆计算
            #endregion

            #region 行车线路节点
            dtInfo_Node.Columns.Add("GUID");                //唯一标示
            dtInfo_Node.Columns.Add("LINE_CODE");           //线路编号
            // NODE_CODE is the only typed column: as int it lets Select compare numerically
            // (NODE_CODE > 3) and lets Save and the goal editors match it with Equals against int
            // values, which would never succeed against string values.
            dtInfo_Node.Columns.Add("NODE_CODE",typeof(int));           //节点编号
            dtInfo_Node.Columns.Add("START_SITE_CODE");     //发出网点编号
            dtInfo_Node.Columns.Add("START_SITE");          //发出网点
            dtInfo_Node.Columns.Add("GOAL_SITE_CODE");      //到达网点编号
            dtInfo_Node.Columns.Add("GOAL_SITE");           //到达网点
            dtInfo_Node.Columns.Add("NODE_REMARK");         //节点备注   
            dtInfo_Node.Columns.Add("CREATE_DATE");         //创建时间   
            dtInfo_Node.Columns.Add("CREATE_MAN");          //创建人  
            dtInfo_Node.Columns.Add("CREATE_CODE");         //创建人编号  
            dtInfo_Node.Columns.Add("MODIFIER");            //修改人  
            dtInfo_Node.Columns.Add("MODIFIER_CODE");       //修改人编号  
            dtInfo_Node.Columns.Add("MODIFIER_DATE");       //修改时间  
            #endregion

            // From here on the grid edits dtInfo_Node itself, which is why Revocation and Save
            // empty it with Clear instead of replacing it.
            curDataSource1.DataSource = dtInfo_Node;
        }

        //添加节点方法
        private void AddNode()
        {
            // Appends one node after the focused row, or the first node when the grid has no
            // focused row. Values are gathered in a dictionary keyed by column name and handed to
            // curDataSource1.AddData; every rejection returns before the counter moves, so a
            // refused add leaves index_node unchanged.
            try
            {
                // One timestamp string fills both the creation and modification fields so the two
                // match exactly.
                string SysdateTime = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                // A 32-character upper-case hex key: the 36-character GUID text with its four
                // hyphens removed.
                dicParam.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
                dicParam.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dicParam.Add("CREATE_DATE", SysdateTime);
                dicParam.Add("CREATE_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                dicParam.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dicParam.Add("MODIFIER_DATE", SysdateTime);
                dicParam.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);

                //获取当前行数据
                DataRow dr_Now = gv_Employee.GetFocusedDataRow();
                // A focused row is the node the new one is chained after; the checks below all
                // concern that row.
                if (dr_Now != null)
                {
                    // The focused node needs a goal before another node can start from it.
                    if (String.IsNullOrWhiteSpace(dr_Now["GOAL_SITE"].ToString()))
                    {
                        XtraMessageBox.Show("请填写到达网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Compared by display text with the header goal picker: once a node reaches
                    // the line's goal site the route is complete and nothing more is added.
                    if (dr_Now["GOAL_SITE"].ToString().Equals(cur_GOAL_SITE.Text.ToString().Trim()))
                    {
                        XtraMessageBox.Show("路由节点已到达目的网点，不需要再维护，请检查！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Compared by code, so a node whose start and goal are the same site is
                    // refused even if the names were typed differently.
                    if (dr_Now["GOAL_SITE_CODE"].ToString().Equals(dr_Now["START_SITE_CODE"].ToString()))
                    {
                        XtraMessageBox.Show("'出发网点'和'目的网点'不可以相同，请检查！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Utility.GetRowCount(dtInfo_Node)>0)
                    {
                        // Loop check: no other node may already start or end at the site the new
                        // node would start from. The most recently added node (NODE_CODE
                        // index_node - 1) is left out because its own goal is that site. Example:
                        // nodes 0 A to B and 1 B to C, index_node 2, focus on node 1; node 1 is
                        // skipped, and if node 0 touched C the add is refused.
                        DataRow[] drs = dtInfo_Node.Select(" NODE_CODE <>" + (index_node - 1) + " AND (START_SITE_CODE = '" + dr_Now["GOAL_SITE_CODE"].ToString() + "' OR GOAL_SITE_CODE = '" + dr_Now["GOAL_SITE_CODE"].ToString() + "') ");
                        if (drs != null && drs.Length > 0)
                        {
                            XtraMessageBox.Show("路由节点有重复'出发网点'或者'到达网点'请检查！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                    }
                    //出发网点为：上一节点的到达网点
                    dicParam.Add("START_SITE", dr_Now["GOAL_SITE"].ToString());
                    // Name and code are both taken from the same row, keeping the pair consistent.
                    dicParam.Add("START_SITE_CODE", dr_Now["GOAL_SITE_CODE"].ToString());
                   

                }
                else
                {
                    // The first node starts at the header's start site; its code comes from the
                    // picker's selected row.
                    dicParam.Add("START_SITE", cur_START_SITE.Text.ToString().Trim());
                    DataRow dr = cur_START_SITE.ResultRow;
                    if (dr != null)
                    {
                        dicParam.Add("START_SITE_CODE", dr["SITE_CODE"].ToString());
                    }
                    else
                    {
                        // Used only when the start picker has no selected row.
                        dicParam.Add("START_SITE_CODE", "104");
                    }
                }
                // Example: the first node gets 0 and index_node becomes 1; the next one gets 1.
                dicParam.Add("NODE_CODE", index_node.ToString());
                dicParam.Add("LINE_CODE", txt_LINE_CODE.Text.ToString().Trim());

                //添加数据
                curDataSource1.AddData(dicParam);
                flag = 1;  //新增状态
                // Incremented only after AddData returns, so an exception there skips the
                // increment.
                index_node++;

                // Sorting and filtering stay off while nodes are built, since the focused row
                // decides where the next node starts.
                gv_Employee.OptionsCustomization.AllowSort = false;
                gv_Employee.OptionsCustomization.AllowFilter = false;

            }
            catch (Exception ex)
            {
                // Istool is cleared on failure here just as on each early exit from Save.
                BaseFrm.Istool = false;
                LogHelper.Error("行策划线路报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //基础信息-新增
        public override void Add()
        {
            // Unlocks the header for a new line and fills the identifiers the user cannot edit.
            Utility.SetReadOnly(groupControl1.Controls, false);
            Random r = new Random();
            txt_GUID.Text = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            // 14 timestamp digits plus r.Next(100, 999), which returns 100 to 998, giving a
            // 17-digit line code.
            txt_LINE_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss") + r.Next(100, 999);
            cek_BL_OPEN.Checked = true;

            gv_Employee.OptionsCustomization.AllowSort = false;
            gv_Employee.OptionsCustomization.AllowFilter = false;
        }

        #region 公共方法
        //当前出发地和目的地是否已经有线路
        private bool GetDriverCod(string driver_cod, string vsb)
        {
            // Asks the server whether TAB_RUNNING_LINE already holds a line with this start and
            // goal site name; the names go into the SQL text with each single quote doubled, so
            // A'B becomes A''B.
            StringBuilder sql = new StringBuilder();
            Dictionary<string, string> dicList = new Dictionary<string, string>();
            sql.AppendFormat(" SELECT 1 FROM TAB_RUNNING_LINE E WHERE E.START_SITE = '{0}' and GOAL_SITE = '{1}' ", (driver_cod ?? string.Empty).Replace("'", "''"), (vsb ?? string.Empty).Replace("'", "''"));
            dicList.Add("SQL", sql.ToString());

            // The SQL travels as a one-entry dictionary turned into JSON under DATABASE_QRY and
            // runs through the qryDATABASE_INTERFACE service.
            string strCondition = JsonConvertHelper.DicToTableJson(dicList, "DATABASE_QRY");
            DataSet ds_PKGCODE = HttpHelper.TransData(ServerName.KYD, "qryDATABASE_INTERFACE", strCondition);

            // A failed call and an empty result both return false, so a server error lets
            // validation pass as if no line existed.
            if (Utility.IsTranOK(ds_PKGCODE) && Utility.GetRowCount(ds_PKGCODE) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        //基础信息-撤消
        public override void Revocation()
        {
            // Numbering of the next node starts again from 0.
            index_node = 0;
            flag = 0;

            //清空明细table，不能清空list，因为list还在使用
            dtInfo_Node.Clear();

            // The header locks again and its controls are emptied, so Add must run before another
            // line can be entered.
            Utility.SetReadOnly(groupControl1.Controls, true);
            Utility.ClearForm(groupControl1.Controls);
            // Sorting and filtering come back once no route is being built.
            gv_Employee.OptionsCustomization.AllowSort = true;
            gv_Employee.OptionsCustomization.AllowFilter = true;
        }

        //基础信息-退出
        public override void Exit()
        {
            // Asks only when nodes exist; header fields alone do not count as unsaved data, and
            // Cancel keeps the form open.
            if (Utility.GetRowCount(dtInfo_Node) > 0)
            {
                if (XtraMessageBox.Show("数据尚未保存，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        //验证数据的完备性
        private bool ValidateRow()
        {
            // Header checks run in screen order and focus the first empty picker; only text is
            // checked here, while Save also needs a selected row in each site picker.
            if (String.IsNullOrWhiteSpace(cur_START_CITY.Text.ToString().Trim()))
            {
                XtraMessageBox.Show("出发地不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_START_CITY.Focus();
                return false;
            }
            if (String.IsNullOrWhiteSpace(cur_GOAL_CITY.Text.ToString().Trim()))
            {
                XtraMessageBox.Show("目的地不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_GOAL_CITY.Focus();
                return false;
            }
            if (String.IsNullOrWhiteSpace(cur_START_SITE.Text.ToString().Trim()))
            {
                XtraMessageBox.Show("出发网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_START_SITE.Focus();
                return false;
            }
            if (String.IsNullOrWhiteSpace(cur_GOAL_SITE.Text.ToString().Trim()))
            {
                XtraMessageBox.Show("目的网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_GOAL_SITE.Focus();
                return false;
            }
            // Compares site names, not codes, and costs a server round trip on every call, which
            // means every Btn_Add_Click as well as every Save.
            if (GetDriverCod(cur_START_SITE.Text.ToString().Trim(), cur_GOAL_SITE.Text.ToString().Trim()))
            {
                XtraMessageBox.Show(cur_START_SITE.Text.ToString().Trim() + "到" + cur_GOAL_SITE.Text.ToString().Trim() + "的线路已经存在，不用重复维护！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_GOAL_SITE.Focus();
                return false;
            }
            
            return true;
        }
        //基础信息-导出Excel
        public override void Export()
        {
            // Export goes through curDataSource1 under the form's name, FrmRunningLine.
            curDataSource1.ExportData(this.Name);
        }

        //添加节点 
        private void Btn_Add_Click(object sender, EventArgs e)
        {

            // The header must be complete and not a duplicate before any node is added, because
            // the first node's start site comes from the header.
            if (!ValidateRow())
            {
                return;
            }
            
            // Locking the header keeps the start and goal sites fixed while the nodes depend on
            // them.
            Utility.SetReadOnly(groupControl1.Controls, true);
            flag = 1;
            // AddNode still runs its own node checks and may refuse the add.
            AddNode();
            gv_Employee.OptionsCustomization.AllowSort = false;
            gv_Employee.OptionsCustomization.AllowFilter = false;
        }

        //出发地
        private void cur_START_CITY_Validated(object sender, EventArgs e)
        {
            // With no sites loaded nothing is rebound and the start site picker keeps its previous
            // list.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                // Sites are matched on the exact trimmed city text shown in the picker.
                DataRow[] dr_Start = dtSite.Select(" CITY = '" + cur_START_CITY.Text.ToString().Trim() + "' ");
                if (dr_Start != null && dr_Start.Length > 0)
                {
                    // The old site text is cleared first so a site from the previous city does not
                    // stay in the box.
                    cur_START_SITE.Text = string.Empty;

                    //出发网点
                    cur_START_SITE.SetControl(dr_Start.CopyToDataTable(), groupControl1, this, LocalDataType.TAB_SITE);
                }
                else
                {
                    cur_START_SITE.Text = string.Empty;
                    // Clone gives an empty table with the site columns, so the picker offers no
                    // sites instead of the previous city's list.
                    cur_START_SITE.SetControl(dtSite.Clone(), groupControl1, this, LocalDataType.TAB_SITE);
                }
            }
        }

        //目的地
        private void cur_GOAL_CITY_Validated(object sender, EventArgs e)
        {
            // Same steps as the start city handler, applied to the goal site picker.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                DataRow[] dr_goal = dtSite.Select(" CITY = '" + cur_GOAL_CITY.Text.ToString().Trim() + "' ");
                if (dr_goal != null && dr_goal.Length > 0)
                {
                    cur_GOAL_SITE.Text = string.Empty;
                    //目的网点
                    cur_GOAL_SITE.SetControl(dr_goal.CopyToDataTable(), groupControl1, this, LocalDataType.TAB_SITE);
                }
                else
                {
                    cur_GOAL_SITE.Text = string.Empty;
                    cur_GOAL_SITE.SetControl(dtSite.Clone(), groupControl1, this, LocalDataType.TAB_SITE);
                    
                }
            }
        }

        //目的网点
        private void cur_GOAL_SITE_Validated(object sender, EventArgs e)
        {
            // The name is built only when both sites are filled; example: start A and goal B give
            // A到B线路. The start site handler does the same, so either order of entry produces the
            // name.
            if (!string.IsNullOrWhiteSpace(cur_START_SITE.Text.ToString().Trim()) && !string.IsNullOrWhiteSpace(cur_GOAL_SITE.Text.ToString().Trim()))
            {
                txt_LINE_NAME.Text = cur_START_SITE.Text.ToString().Trim() + "到" + cur_GOAL_SITE.Text.ToString().Trim() + "线路";
            }
        }

        //出发网点
        private void cur_START_SITE_Validated(object sender, EventArgs e)
        {
            // Mirrors the goal site handler so the name updates whichever site is changed last.
            if (!string.IsNullOrWhiteSpace(cur_START_SITE.Text.ToString().Trim()) && !string.IsNullOrWhiteSpace(cur_GOAL_SITE.Text.ToString().Trim()))
            {
                txt_LINE_NAME.Text = cur_START_SITE.Text.ToString().Trim() + "到" + cur_GOAL_SITE.Text.ToString().Trim() + "线路";
            }
        }

        //节点-目的网点
        private void rep_goal_site_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Picks a node's goal from a search dialog over all sites, showing the site code and
            // name columns.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                dicColumns.Add("网点编号", "SITE_CODE");
                dicColumns.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dtSite, dicColumns);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Nothing changes unless the dialog returns OK with a row and both a focused
                    // node and a selected header goal site exist.
                    if (frm.Result != null)
                    {
                        DataRow dr_org = gv_Employee.GetFocusedDataRow();
                        DataRow dr_site = cur_GOAL_SITE.ResultRow;
                        if (dr_site != null && dr_org != null)
                        {
                            // Choosing the line's goal on a node that is not the last (its
                            // NODE_CODE differs from row count minus one) would end the route
                            // early, so the user is asked to drop the nodes after it.
                            if (frm.Result["SITE_CODE"].ToString().Equals(dr_site["SITE_CODE"]) && !dr_org["NODE_CODE"].Equals(dtInfo_Node.Rows.Count - 1))
                            {
                                if (XtraMessageBox.Show("将到达网点改为目的网点将删除该节点后的节点信息，是否确定修改？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // Example: nodes 0 to 3 with the goal chosen on node 1: nodes
                                    // 2 and 3 are removed and index_node drops from 4 to 2, so the
                                    // next add is numbered 2 again.
                                    DataRow[] drs = dtInfo_Node.Select(" NODE_CODE > " + dr_org["NODE_CODE"]);
                                    if (drs != null && drs.Length > 0)
                                    {
                                        foreach (DataRow row in drs)
                                        {
                                            dtInfo_Node.Rows.Remove(row);
                                            index_node--;
                                        }
                                    }
                                }
                                else
                                {
                                    // On Cancel the focused row is written back with its stored
                                    // goal name and code.
                                    gv_Employee.SetFocusedRowCellValue(GOAL_SITE, dr_org["GOAL_SITE"]);
                                    gv_Employee.SetFocusedRowCellValue(GOAL_SITE_CODE, dr_org["GOAL_SITE_CODE"]);
                                }
                            }
                            else
                            {
                                // Otherwise the next node's start moves to the chosen site so the
                                // chain stays continuous. Example: 0 A to B and 1 B to C, choosing
                                // D on node 0, gives 0 A to D and 1 D to C.
                                DataRow[] drs2 = dtInfo_Node.Select(" NODE_CODE = " + (Convert.ToInt32(dr_org["NODE_CODE"]) + 1));
                                if (drs2 != null && drs2.Length > 0)
                                {
                                    drs2[0]["START_SITE"] = frm.Result["SITE_NAME"].ToString();
                                    drs2[0]["START_SITE_CODE"] = frm.Result["SITE_CODE"].ToString();
                                }
                                gv_Employee.SetFocusedRowCellValue(GOAL_SITE, frm.Result["SITE_NAME"].ToString());
                                gv_Employee.SetFocusedRowCellValue(GOAL_SITE_CODE, frm.Result["SITE_CODE"].ToString());
                            }
                        }
                    }
                }

                // The dialog is closed and disposed whatever the user chose.
                frm.Close();
                frm.Dispose();
            }
            else
            {
                dtSite.Rows.Clear();
            }
        }

        //目的网点-Validating
        private void rep_goal_site_Validating(object sender, CancelEventArgs e)
        {
            // Applies the button handler's rules to a typed goal; runs only with a grid selection,
            // a focused row and a non-empty site table.
            if (gv_Employee.GetSelectedRows().Length > 0)
            {
                DataRow dr_org = gv_Employee.GetFocusedDataRow();
                if (dr_org != null && Utility.GetRowCount(dtSite) > 0)
                {
                    DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;
                    string ckj = txt.Text;
                    if (!String.IsNullOrWhiteSpace(ckj))
                    {
                        string ckjFilter = ckj.Replace("'", "''");
                        // Typed text may be a site name or a site code, with single quotes doubled
                        // for the filter; only the first match is used.
                        DataRow[] drs = dtSite.Select(" SITE_NAME = '" + ckjFilter + "' or SITE_CODE = '" + ckjFilter + "'");
                        if (drs.Length > 0)
                        {
                            DataRow dr_site = cur_GOAL_SITE.ResultRow;
                            if (dr_site != null)
                            {
                                // Same truncation rule as the button path: the line's goal on a
                                // node that is not the last asks before later nodes are removed.
                                if (drs[0]["SITE_CODE"].Equals(dr_site["SITE_CODE"]) && !dr_org["NODE_CODE"].Equals(dtInfo_Node.Rows.Count - 1))
                                {
                                    if (XtraMessageBox.Show("将到达网点改为目的网点将删除该节点后的节点信息，是否确定修改？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        DataRow[] drs2 = dtInfo_Node.Select(" NODE_CODE > " + dr_org["NODE_CODE"]);
                                        if (drs2 != null && drs2.Length > 0)
                                        {
                                            foreach (DataRow row in drs2)
                                            {
                                                dtInfo_Node.Rows.Remove(row);
                                                index_node--;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        gv_Employee.SetFocusedRowCellValue(GOAL_SITE, dr_org["GOAL_SITE"]);
                                        gv_Employee.SetFocusedRowCellValue(GOAL_SITE_CODE, dr_org["GOAL_SITE_CODE"]);
                                    }
                                }
                                else
                                {
                                    // Keeps the next node's start equal to this node's new goal.
                                    DataRow[] drs2 = dtInfo_Node.Select(" NODE_CODE = " + (Convert.ToInt32(dr_org["NODE_CODE"]) + 1));
                                    if (drs2 != null && drs2.Length > 0)
                                    {
                                        drs2[0]["START_SITE"] = drs[0]["SITE_NAME"];
                                        drs2[0]["START_SITE_CODE"] = drs[0]["SITE_CODE"];
                                    }
                                    gv_Employee.SetFocusedRowCellValue(GOAL_SITE, drs[0]["SITE_NAME"]);
                                    gv_Employee.SetFocusedRowCellValue(GOAL_SITE_CODE, drs[0]["SITE_CODE"]);
                                }
                            }

                        }
                        else
                        {
                            // Text matching no site is replaced by the row's stored goal name and
                            // code.
                            gv_Employee.SetFocusedRowCellValue(GOAL_SITE, dr_org["GOAL_SITE"]);
                            gv_Employee.SetFocusedRowCellValue(GOAL_SITE_CODE, dr_org["GOAL_SITE_CODE"]);
                        }
                    }
                }
            }

        }

        //目的网点-KeyDown:Enter和tab还会回传到ButtonClick事件里去，这是不期望得到的
        private void rep_goal_site_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
            }
        }

        //节点描述-KeyDown
        private void rep_text_remark_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter becomes Tab so the remark editor moves on the same way the goal editor does.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
            }
        }

        //grid-KeyDown
        private void gv_Employee_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab on the last visible column, or Down anywhere, appends a node; as
            // designed the last visible column is NODE_REMARK, since the two code columns are not
            // shown.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab)
            {
                if (gv_Employee.FocusedColumn.Name == gv_Employee.VisibleColumns[gv_Employee.VisibleColumns.Count - 1].Name || e.KeyCode == Keys.Down)
                {
                    // This path calls AddNode without ValidateRow, so the header checks are not
                    // repeated; AddNode's own node checks still apply.
                    AddNode();
                    // Focus moves to GOAL_SITE so the new node's goal can be entered next.
                    gv_Employee.FocusedColumn = GOAL_SITE;//定位Columns
                }
            }
        }

        //保存
        public override void Save()
        {
            // Commits any open cell edit into dtInfo_Node so the checks below see the value being
            // typed.
            gv_Employee.UpdateCurrentRow();

            if (!ValidateRow())
            {
                BaseFrm.Istool = false;
                return;
            }

            //数据行与行之间的连续性
            string sitecode = string.Empty;
            // Node rows must be numbered 0, 1, 2 and so on by table position, and each start code
            // must equal the previous node's goal code; sitecode is empty for the first row, so
            // its start is not compared. Example: 0 A to B then 1 B to C passes; 0 A to B then 1 D
            // to C fails at row 1 because D is not B.
            for (int i = 0; i < dtInfo_Node.Rows.Count; i++)
            {
                if (dtInfo_Node.Rows[i]["NODE_CODE"].Equals(i))
                {
                    if (dtInfo_Node.Rows.Count != i && !dtInfo_Node.Rows[i]["START_SITE_CODE"].Equals(sitecode) && !String.IsNullOrWhiteSpace(sitecode))
                    {
                        XtraMessageBox.Show("数据有错误，请重新填写！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }
                    // Carried forward as the expected start of the next row.
                    sitecode = dtInfo_Node.Rows[i]["GOAL_SITE_CODE"].ToString();
                }
                else
                {
                    XtraMessageBox.Show("数据有错误，请重新填写！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }

            }

            string sysdate = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
            // Clone copies dtInfo's columns without rows, giving a one-row header table; columns
            // not set below stay DBNull.
            DataTable dt = dtInfo.Clone();
            DataRow dr = dt.NewRow();
            dr["LINE_CODE"] = txt_LINE_CODE.Text.ToString().Trim();
            dr["LINE_NAME"] = txt_LINE_NAME.Text.ToString().Trim();
            dr["START_CITY"] = cur_START_CITY.Text.ToString().Trim();
            // Site names and codes come from the pickers' selected rows, not their text; a picker
            // with typed text but no selected row stops the save.
            DataRow temp_start = cur_START_SITE.ResultRow;
            if (temp_start != null)
            {
                dr["START_SITE"] = temp_start["SITE_NAME"];
                dr["START_SITE_CODE"] = temp_start["SITE_CODE"];
            }
            else
            {
                XtraMessageBox.Show("获取不到基本信息出发网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
                return;
            }
            DataRow temp_goal = cur_GOAL_SITE.ResultRow;
            if (temp_goal != null)
            {
                dr["GOAL_SITE"] = temp_goal["SITE_NAME"];
                dr["GOAL_SITE_CODE"] = temp_goal["SITE_CODE"];
            }
            else
            {
                XtraMessageBox.Show("获取不到基本信息到达网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
                return;
            }
            dr["GOAL_CITY"] = cur_GOAL_CITY.Text.ToString().Trim();
            // Stored as the text 1 or 0.
            dr["BL_OPEN"] = cek_BL_OPEN.Checked ? "1" : "0";
            dr["LINE_STATUS"] = txt_LINE_STATUS.Text.ToString().Trim();

            dr["GUID"] = txt_GUID.Text.ToString().Trim();
            dr["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            dr["CREATE_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dr["CREATE_DATE"] = sysdate;
            dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dr["MODIFIER_DATE"] = sysdate;

            dt.Rows.Add(dr);

            // At least one node is required, and the last node in table order must end at the
            // header's goal site.
            DataRow dr_org = dtInfo_Node.Rows.Count > 0 ? dtInfo_Node.Rows[dtInfo_Node.Rows.Count - 1] : null;
            if (dr_org != null)
            {
                if (String.IsNullOrWhiteSpace(dr_org["GOAL_SITE"].ToString().Trim()) || String.IsNullOrWhiteSpace(dr_org["GOAL_SITE_CODE"].ToString().Trim()))
                {
                    XtraMessageBox.Show("路由节点:到达网点不可以为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // A route that stops short of the line's goal is refused.
                if (!dr_org["GOAL_SITE_CODE"].ToString().Trim().Equals(temp_goal["SITE_CODE"]))
                {
                    XtraMessageBox.Show("路由节点:到达网点与基本信息的到达网点不符，请检查！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请填写路由节点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
                return;
            }

            // Header and nodes travel in one DataSet under fixed table names, converted into one
            // JSON payload for saveTAB_RUNNING_LINE_AND_NODE.
            DataSet ds = new DataSet();
            dt.TableName = "TAB_RUNNING_LINE_ADD";
            ds.Tables.Add(dt);

            // A copy is renamed and sent, leaving the bound dtInfo_Node and its name untouched.
            DataTable dt1 = dtInfo_Node.Copy();
            dt1.TableName = "TAB_RUNNING_LINE_NODE_ADD";
            ds.Tables.Add(dt1);

            string strCondition = JsonConvertHelper.MassDataSetConvertJson(ds);
            DataSet ds_Query = HttpHelper.TransData(ServerName.KYD, "saveTAB_RUNNING_LINE_AND_NODE", strCondition);

            // A null reply is reported as nothing to save and leaves the form and Istool as they
            // are.
            if (ds_Query == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Utility.IsTranOK(ds_Query))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // After success the form returns to the same locked, empty state as Revocation,
                // with node numbering back at 0.
                dtInfo_Node.Clear();
                dtInfo.Clear();
                Utility.SetReadOnly(groupControl1.Controls, true);
                Utility.ClearForm(groupControl1.Controls);

                index_node = 0;
                gv_Employee.OptionsCustomization.AllowSort = true;
                gv_Employee.OptionsCustomization.AllowFilter = true;
            }
            else
            {
                // On failure the nodes and header stay as entered so the save can be retried.
                XtraMessageBox.Show("保存失败！");
                BaseFrm.Istool = false;
                return;
            }
        }


    }
}
