/*
 * Loads the site-management form's lookup data and site list, and carries out the toolbar add,
 * modify, delete, search and save actions on one DataTable, dt_Site. When the form loads, lookup
 * tables from local SQLite and from the server are bound to edit controls. InitColumns then
 * defines the schema of dt_Site, BindGrid fills it from a server query built from the filter
 * controls, and LoadTree builds a site hierarchy from its rows. The shared field flag records the
 * pending action (1 add, 2 modify, 3 delete, 0 after a successful save), and Save reads it to
 * choose validation and the submit path. Failed or abandoned actions set BaseFrm.Istool to false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmSiteManage : BaseFrm
    {     
        /// <summary>
        /// Binds every lookup editor, then runs InitColumns, BindGrid and LoadTree in that order.
        /// This order is required: BindGrid copies only the columns InitColumns created, and
        /// LoadTree reads the rows BindGrid loaded.
        /// </summary>
        private void FrmSiteManage_Load(object sender, EventArgs e)
        {
            //一级网点数据
            dt_siteNo = sqlitehelper.GetSqliteData("loginSiteOwner");
            // Each lookup block configures its controls only when the query returned at least one
            // row, so an empty local table leaves those editors unconfigured.
            if (Utility.GetRowCount(dt_siteNo) > 0)
            {
                cbe_SE_BLSENAME.SetButtonEditConfig(dt_siteNo, LocalDataType.TAB_SITE);
                cub_SUPERIOR_SITE.SetButtonEditConfig(dt_siteNo, LocalDataType.TAB_SITE);
            }
            //网点数据
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE");
            //绑定财务中心数据
            dt_feeCenter = sqlitehelper.GetSqliteData("TAB_SITE", "and TYPE='财务中心' or TYPE = '一级网点' or TYPE = '总部'");
            //添加财务中心数据
            if (Utility.GetRowCount(dt_feeCenter) > 0)
            {
                // The same finance-center table backs both the finance-center editor and
                // cbe_COUNTY.
                cbe_SE_BLFENAME.SetButtonEditConfig(dt_feeCenter, LocalDataType.TAB_SITE);
                cbe_COUNTY.SetButtonEditConfig(dt_feeCenter, LocalDataType.TAB_SITE);
            }
            //网点数据
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE");
            //网点类型数据绑定
            try
            {
                // Site types come from the server, not SQLite, and the request carries an empty
                // parameter dictionary, so it sends no filter values.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string jsonSQL = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BaseInfoManage, MethodName.qryTAB_SITE_TYPE, jsonSQL);

                // A successful transfer and a non-empty result are both needed. Otherwise
                // dt_siteType keeps its previous value and the three type combos receive no items.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    // One type table feeds the edit-panel combo, rbox_TYPE and the search-filter
                    // combo cmbx_type.
                    dt_siteType = ds.Tables["TAB_SITE_TYPE"];
                    //加数据
                    Utility.SetCombox(dt_siteType, "SITE_TYPE", this.cbx_TM_TYPENAME);
                    //加数据
                    Utility.SetCombox(dt_siteType, "SITE_TYPE", this.rbox_TYPE);
                    //加数据
                    Utility.SetCombox(dt_siteType, "SITE_TYPE", this.cmbx_type);
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and shown, but loading goes on with the area, province,
                // city and range lookups, the grid and the tree.
                LogHelper.Error("查询站点类型报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //省份基础数据
            dt_Provice = sqlitehelper.GetSqliteData("TAB_AREA");
            if (Utility.GetRowCount(dt_Provice) > 0)
            {
                cb_PE_NAME.SetButtonEditConfig(dt_Provice, LocalDataType.TAB_AREA);

                curb_AREA_NAME.SetButtonEditConfig(dt_Provice, LocalDataType.TAB_AREA);
            }
            //片区基础数据
            dt_Area = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_Area) > 0)
            {
                cb_DT_NAME.SetButtonEditConfig(dt_Area, LocalDataType.TAB_PROVINCE);
                crb_PROVINCE.SetButtonEditConfig(dt_Area, LocalDataType.TAB_PROVINCE);
            }
            //城市基础数据
            dt_City = sqlitehelper.GetSqliteData("TAB_CITY");
            if (Utility.GetRowCount(dt_City) > 0)
            {
                cb_CIY_NAME.SetButtonEditConfig(dt_City, LocalDataType.TAB_CITY);
            }
            //获取区域数据
            dt_District = sqlitehelper.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(dt_District) > 0)
            {
                cb_AA_NAME.SetButtonEditConfig(dt_District, LocalDataType.TAB_RANGE);
                cur_RANGE_NAME.SetButtonEditConfig(dt_District, LocalDataType.TAB_RANGE);
            }
            //获取入网单位数据
            DataTable dty = GetEmpForJoin();
            // GetEmpForJoin returns null when the query fails or finds nothing, and the join-unit
            // editor is only configured when rows came back.
            if (Utility.GetRowCount(dty) > 0)
            {
                cur_JOIN_EMPLOYEE_NAME.SetButtonEditConfig(dty, LocalDataType.TAB_EMPLOYEE);
            }
            //初始化表格列
            InitColumns();
            //绑定网点
            BindGrid();
            //加载树
            LoadTree();
        }
        /// <summary>
        /// 获取入网单位数据
        /// </summary>
        private DataTable GetEmpForJoin()
        {
            // Starts a query over employees left-joined to their owner site and keeps only rows
            // whose TYPE is '财务中心'. The later branch appends either a subtree restriction or an
            // extra OR condition.
            StringBuilder strWhere = new StringBuilder();
            strWhere.AppendFormat("SELECT A.* FROM TAB_EMPLOYEE A LEFT JOIN TAB_SITE B ON A.OWNER_SITE = B.SITE_NAME WHERE TYPE = '财务中心'");
            // Doubles any single quote in the user's site name so the name stays inside the quoted
            // SQL literal. A null site name becomes an empty string.
            string ownerSite = (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''");
            // Users outside the head-office site '总部' only see employees of their own site and of
            // the sites below it.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                // Oracle-style hierarchical query that walks down from the user's own site through
                // SUPERIOR_SITE links. The CASE maps the starting site's own name to '0', so when
                // the walk meets the root row again it does not match as a child and the root is
                // not re-entered below itself.
                strWhere.AppendFormat(@" AND B.SITE_NAME IN (SELECT SITE_NAME
                        FROM TAB_SITE B
                        START WITH SITE_NAME = '{0}'
                        CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                    WHEN '{0}' THEN
                                     '0'
                                    ELSE
                                     SUPERIOR_SITE
                                  END))", ownerSite);
            }
            else
            {
                // For head office the clause becomes "TYPE = '财务中心' OR A.OWNER_SITE = '总部'". This
                // also admits employees owned by head office whatever their site type.
                strWhere.AppendFormat(" OR A.OWNER_SITE = '{0}'", ownerSite);    
            }
            Dictionary<string, string> pDic = new Dictionary<string, string>();
            pDic.Add("SQL", strWhere.ToString());
            string jsonSQL = JsonConvertHelper.DicToTableJson(pDic, "DATABASE_QRY");
            // The raw SQL text travels as the single SQL entry of a DATABASE_QRY table to a
            // generic query interface, which returns a DataSet.
            DataSet ds = HttpHelper.TransData(ServerName.BaseInfoManage, "qryDATABASE_INTERFACE", jsonSQL);
            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
            {
                // Only the first table of the reply is used. Any transfer failure or empty result
                // yields null.
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 绑定网点
        /// </summary>
        private void BindGrid()
        {
            // Sends the current filter values to the server and replaces all rows of dt_Site with
            // the result, then rebinds the grid's data source. Serach calls ShowWait first, and
            // every exit path here calls CloseWait.
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Each filter control adds a key only when its text is not blank, and the value is
                // trimmed. With every filter empty the dictionary is empty and the query carries
                // no conditions.
                if (!string.IsNullOrWhiteSpace(txt_SiteCode.Text))
                    dic.Add("SITE_CODE", txt_SiteCode.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_SiteName.Text))
                    dic.Add("SITE_NAME", txt_SiteName.Text.Trim());
                if (!string.IsNullOrWhiteSpace(cmbx_type.Text))
                    dic.Add("TYPE", cmbx_type.Text.Trim());
                if (!string.IsNullOrWhiteSpace(cub_SUPERIOR_SITE.Text))
                    dic.Add("SUPERIOR_SITE", cub_SUPERIOR_SITE.Text.Trim());
                if (!string.IsNullOrWhiteSpace(curb_AREA_NAME.Text))
                    dic.Add("AREA_NAME", curb_AREA_NAME.Text.Trim());
                if (!string.IsNullOrWhiteSpace(crb_PROVINCE.Text))
                    dic.Add("PROVINCE", crb_PROVINCE.Text.Trim());
                if (!string.IsNullOrWhiteSpace(cur_RANGE_NAME.Text))
                    dic.Add("RANGE_NAME", cur_RANGE_NAME.Text.Trim());
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BaseInfoManage, MethodName.qryTAB_SITE, json);
                // When the transfer fails the method returns before clearing dt_Site, so the grid
                // keeps the rows from the previous search.
                if (!Utility.IsTranOK(ds))
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                //按网点表的列装入查询结果
                dt_Site.Rows.Clear();
                // Copies each reply row into a new dt_Site row by column name. Reply columns that
                // dt_Site lacks are dropped, and dt_Site columns missing from the reply stay
                // DBNull.
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    DataRow row = dt_Site.NewRow();
                    foreach (DataColumn c in dt_Site.Columns)
                    {
                        // Empty values are skipped rather than assigned. A DBNull cell's
                        // ToString() is "", so for example an empty BL_WEB is left as DBNull
                        // instead of putting "" into a double-typed column, which DataRow would
                        // reject as a conversion error.
                        if (ds.Tables[0].Columns.Contains(c.ColumnName) && !string.IsNullOrEmpty(r[c.ColumnName].ToString()))
                            row[c] = r[c.ColumnName];
                    }
                    dt_Site.Rows.Add(row);
                }
                // Marks every loaded row as Unchanged, so Save's GetChanges(DataRowState.Added)
                // later returns only the rows added through Add.
                dt_Site.AcceptChanges();
                // Any filter left on the data source is removed before dt_Site is reassigned, so
                // the new result shows in full.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_Site;
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询网点报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after both success and a caught exception, closing the wait indicator in either
            // case.
            CloseWait();
        }
        /// <summary>
        /// 网点详细资料
        /// </summary>
        private void sb_Detail_Click(object sender, EventArgs e)
        {
            // The detail window works on the grid's focused row and needs one to be focused.
            DataRow row = gv_Site.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Passes 1 while an add or modify is pending (flag 1 or 2) and 0 otherwise, together
            // with the whole dt_Site and the focused row. The form is shown modally with this form
            // as owner.
            FrmSiteManageOpa frm = new FrmSiteManageOpa(dt_Site, row, flag == 1 || flag == 2 ? 1 : 0);
            frm.Owner = this;
            frm.ShowDialog();
        }
        /// <summary>
        /// 初始化表格列
        /// </summary>
        private void InitColumns()
        {
            #region 查询网点栏
            // Defines the fixed schema of dt_Site that BindGrid copies into. It must run exactly
            // once: adding an existing column name again makes DataColumnCollection.Add throw
            // DuplicateNameException.
            dt_Site.Columns.Add("SITE_CODE");//代码
            dt_Site.Columns.Add("SITE_NAME");//名称
            dt_Site.Columns.Add("SUPERIOR_SITE");//隶属上级
            dt_Site.Columns.Add("SUPERIOR_FINANCE_CENTER");//财务中心
            dt_Site.Columns.Add("TYPE");//类型
            dt_Site.Columns.Add("PHONE");//电话
            dt_Site.Columns.Add("PRINCIPAL");//签发
            dt_Site.Columns.Add("DEFAULT_SEND_PLACE");//默认发货地点
            // Columns given typeof(double) hold numeric flags and amounts. Every column added
            // without a type is a string column.
            dt_Site.Columns.Add("BL_ALLOW_TOPAYMENT", typeof(double));//允许垫付
            dt_Site.Columns.Add("CITY");//城市
            dt_Site.Columns.Add("AREA_NAME");//所属区域
            dt_Site.Columns.Add("PROVINCE");//所属片区
            dt_Site.Columns.Add("RANGE_NAME");//所属省区
            dt_Site.Columns.Add("COUNTY_NAME");//服务站
            dt_Site.Columns.Add("MANAGER");//站长
            dt_Site.Columns.Add("SALE_PHONE");//销售热线
            dt_Site.Columns.Add("FAX");//传真
            dt_Site.Columns.Add("DISPATCH_RANGE");//派送范围
            dt_Site.Columns.Add("NOT_DISPATCH_RANGE");//不派范围
            dt_Site.Columns.Add("DISPATCH_TIME_LIMIT");//派送时限
            dt_Site.Columns.Add("BL_ALLOW_AGENT_MONEY", typeof(double));//允代收款
            dt_Site.Columns.Add("PUBLIC_REMARK");//公共说明
            dt_Site.Columns.Add("PRIVATE_REMARK");//内部备注
            dt_Site.Columns.Add("MANAGER_PHONE");//站长电话
            dt_Site.Columns.Add("EXIGENCE_PHONE");//紧急电话
            dt_Site.Columns.Add("DISPATCH_MONEY_DESC");//派费红提说明
            dt_Site.Columns.Add("ORDER_BY", typeof(double));//站点排序
            dt_Site.Columns.Add("FINANCIAL_ACCOUNT");//财务账号
            dt_Site.Columns.Add("SAME_SITE");//同级网点

            dt_Site.Columns.Add("MODIFIER_CODE");//修改人编码
            dt_Site.Columns.Add("MODIFY_SITE");//修改网点
            dt_Site.Columns.Add("MODIFIER");//修改人
            dt_Site.Columns.Add("MODIFY_DATE");//修改时间

            dt_Site.Columns.Add("DISP_FEE1", typeof(double));//属地派费
            dt_Site.Columns.Add("DISP_FEE2", typeof(double));//终止返费
            dt_Site.Columns.Add("BL_NOT_INPUT", typeof(double));//允许不入库
            dt_Site.Columns.Add("BL_ALONE_OFFER", typeof(double));//允许独立报价
            dt_Site.Columns.Add("BL_PRE_LIMIT", typeof(double));//预付单限制
            dt_Site.Columns.Add("BL_WEB", typeof(double));//官网显示
            dt_Site.Columns.Add("BL_BALANCE", typeof(double));//平衡账目
            dt_Site.Columns.Add("JY_PWD");//收款密码
            dt_Site.Columns.Add("JY_MOBILE");//收款短信通知

            dt_Site.Columns.Add("BL_CALC_SITE", typeof(double));//单轨核算
            dt_Site.Columns.Add("BL_PROJECTCLIENT", typeof(double));//工程项目
            dt_Site.Columns.Add("BL_COME", typeof(double));//接货
            dt_Site.Columns.Add("BL_PROVIDE", typeof(double));//物料供应商
            dt_Site.Columns.Add("PROBLEM_SITE");//问题件发往
            dt_Site.Columns.Add("SITE_TYPE");//网点类型
            dt_Site.Columns.Add("BL_SEND", typeof(double));//允许派件
            dt_Site.Columns.Add("WH_NAME");//仓库编号
            dt_Site.Columns.Add("BL_DISPACH_ZT");//是反款自提
            dt_Site.Columns.Add("SUPERIOR_SITE2");//代理返款给
            dt_Site.Columns.Add("ENABLE_ACCOUNT_PURPOSE");//打印账户后面的票号

            dt_Site.Columns.Add("PLACE");//网点营业地点
            dt_Site.Columns.Add("SPECSERVICE_RANGE");//专线派送范围
            dt_Site.Columns.Add("FOUR_RANGE");//伍线派送范围
            dt_Site.Columns.Add("DISPATCH_TIME");//派送用时（分钟）
            dt_Site.Columns.Add("SEND_COST");//派送成本（精确到分）
            dt_Site.Columns.Add("ARRIVE_DEADLINE");//到件截止时间
            dt_Site.Columns.Add("SIGN_DEADLINE");//签收截止时间
            dt_Site.Columns.Add("QUOTA");//指派配额用比例最大允许的值为1（即100%）

            //--绑定入网入库时间
            dt_Site.Columns.Add("NOT_INPUT_MAN");//联网人
            dt_Site.Columns.Add("NOT_INPUT_MAN_CODE");//联网人编码
            dt_Site.Columns.Add("NOT_INPUT_SITE");//联网网点
            dt_Site.Columns.Add("NOT_INPUT_DATE");//联网时间
            dt_Site.Columns.Add("INPUT_MAN");//入库人
            dt_Site.Columns.Add("INPUT_MAN_CODE");//入库人编码
            dt_Site.Columns.Add("INPUT_SITE");//入库网点
            dt_Site.Columns.Add("INPUT_DATE");//入库时间
            dt_Site.Columns.Add("JOIN_EMPLOYEE_NAME");//入网单位-名称
            dt_Site.Columns.Add("JOIN_EMPLOYEE_CODE");//入网单位-编码

            dt_Site.Columns.Add("REMARK");//更改备注
            dt_Site.Columns.Add("BL_PROHIBIT_BILL");

            #endregion

        }
        /// <summary>
        /// 加载树
        /// </summary>
        private void LoadTree()
        {
            // Rebuilds the site tree from dt_Site under a root node for the current user's own
            // site. When dt_Site has no rows the tree is simply left empty.
            tree_Site.ClearNodes();
            //绑定树
            if (dt_Site != null && dt_Site.Rows.Count > 0)
            {
                // Begin/EndUnboundLoad wrap all AppendNode calls so the tree is updated once at
                // the end, not after each node.
                tree_Site.BeginUnboundLoad();
                DevExpress.XtraTreeList.Nodes.TreeListNode node1 = null;
                // Root node values are [SITE_CODE, SITE_NAME] of the current user, and passing a
                // null parent makes it a top-level node. Every child node uses the same two-value
                // layout taken from dt_Site.
                DevExpress.XtraTreeList.Nodes.TreeListNode nodeP = tree_Site.AppendNode(new object[] { BaseInfoCommon.CurrentUser.SITE_CODE, BaseInfoCommon.CurrentUser.OWNER_SITE }, node1);

                //根节点
                DataRow[] row0 = dt_Site.Select(" SUPERIOR_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE + "' and SITE_NAME <> '总部'");
                // First level: sites whose SUPERIOR_SITE is the user's site, excluding the row
                // named '总部' itself.
                foreach (DataRow r0 in row0)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node2 = tree_Site.AppendNode(new object[] { r0["SITE_CODE"].ToString(), r0["SITE_NAME"].ToString() }, nodeP);


                    // Each deeper level selects rows whose SUPERIOR_SITE equals the parent row's
                    // SITE_NAME. For example, a site A under the user's site B gives B → A, and
                    // any site whose SUPERIOR_SITE is 'A' is appended under A's node.
                    DataRow[] row1 = dt_Site.Select(" SUPERIOR_SITE='" + r0["SITE_NAME"].ToString() + "' and SUPERIOR_SITE <> '总部'");
                    foreach (DataRow r1 in row1)
                    {
                        DevExpress.XtraTreeList.Nodes.TreeListNode node3 = tree_Site.AppendNode(new object[] { r1["SITE_CODE"].ToString(), r1["SITE_NAME"].ToString() }, node2);


                        DataRow[] row2 = dt_Site.Select(" SUPERIOR_SITE='" + r1["SITE_NAME"].ToString() + "' and SUPERIOR_SITE <> '总部'");
                        foreach (DataRow r2 in row2)
                        {
                            DevExpress.XtraTreeList.Nodes.TreeListNode node4 = tree_Site.AppendNode(new object[] { r2["SITE_CODE"].ToString(), r2["SITE_NAME"].ToString() }, node3);


                            // The nesting stops at this fourth level below the root. Sites further
                            // down the hierarchy get no node in the tree.
                            DataRow[] row3 = dt_Site.Select(" SUPERIOR_SITE='" + r2["SITE_NAME"].ToString() + "' and SUPERIOR_SITE <> '总部'");
                            foreach (DataRow r3 in row3)
                            {
                                DevExpress.XtraTreeList.Nodes.TreeListNode node5 = tree_Site.AppendNode(new object[] { r3["SITE_CODE"].ToString(), r3["SITE_NAME"].ToString() }, node4);

                            }

                        }

                    }
                }

                tree_Site.EndUnboundLoad();
            }
        }
        #region 实现父类的方法

        /// <summary>
        /// Starts a new-site entry. flag becomes 1 so Save validates the entry and submits only the
        /// Added rows.
        /// </summary>
        public override void Add()
        {
            // Sorting is cleared and then disabled while editing, so the grid does not reorder and
            // move focus away from the new row.
            this.gv_Site.ClearSorting();
            flag = 1;
            // Asks the data source to append a blank row for the edit panel to fill.
            curDataSource1.AddData(null);
            this.txt_SE_CODE.Focus();
            // These seven check boxes, together with ceck_BL_ALLOW_TOPAYMENT below, start checked
            // for every new site.
            this.ck_BL_SEND.Checked = true;            
            this.ck_BL_NOTINPUT.Checked = true;
            this.ck_SE_ALLOW_COD.Checked = true;
            this.ck_BL_ALLOW_TOPAYMENT.Checked = true;

            this.ck_BL_COME.Checked = true;
            this.ck_BL_WEB.Checked = true;
            this.ck_BL_PROVIDE.Checked = true;

            // Code and name are editable only when adding. Modify makes them read-only.
            this.txt_SE_CODE.Properties.ReadOnly = false;
            this.txt_SE_NAME.Properties.ReadOnly = false;
            this.gv_Site.OptionsCustomization.AllowSort = false;
            this.gv_Site.OptionsMenu.EnableColumnMenu = false;
            this.cbe_COUNTY.Enabled = false;
            this.ceck_BL_ALLOW_TOPAYMENT.Checked = true;
            // The material-supplier check box can only be changed when the user's site is '总部'.
            this.ck_BL_PROVIDE.Enabled = BaseInfoCommon.CurrentUser.OWNER_SITE == "总部";//非总部  不允许新增物料供应商
        }

        /// <summary>
        /// Stamps the current user as modifier on the focused row, then asks the data source to
        /// delete it. flag 3 makes Save skip validation and reload the tree after a successful
        /// save.
        /// </summary>
        public override void Delete()
        {
            if (this.gv_Site.SelectedRowsCount > 0)
            {
                if (System.Windows.Forms.DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示"
                        , MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    DataRow row = gv_Site.GetFocusedDataRow();
                    if (row != null)
                    {
                        // The modifier fields are written before DeleteData, so the deleted row
                        // still carries who made the change when Save commits it.
                        row["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                        curDataSource1.DeleteData();//执行逻辑删除
                        flag = 3;
                        // Returning here is the only path that leaves BaseFrm.Istool untouched.
                        // Cancelling the prompt or having no focused row falls through to the
                        // reset below.
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// Opens the focused site for editing and sets flag to 2, unless it is the user's own site.
        /// </summary>
        public override void Modify()
        {
            if (this.gv_Site.SelectedRowsCount > 0)
            {
                DataRow row = this.gv_Site.GetFocusedDataRow();
                if (row != null)
                {
                    string siteName = row["SITE_NAME"].ToString();

                    // The comparison is by SITE_NAME against the user's OWNER_SITE, so editing
                    // one's own site is refused with a message.
                    if (siteName.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE)) //只能修改下属网点
                    {
                        XtraMessageBox.Show("不能修改自身网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    else
                    {
                        // Modifier fields are stamped before ModifyData, so a committed change
                        // carries the current user.
                        row["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                        curDataSource1.ModifyData();
                        this.txt_SE_CODE.Focus();
                        // Code and name are locked during modification. Only Add unlocks them.
                        this.txt_SE_CODE.Properties.ReadOnly = true;
                        this.txt_SE_NAME.Properties.ReadOnly = true;

                        flag = 2;
                        this.gv_Site.OptionsCustomization.AllowSort = false;
                        this.gv_Site.OptionsMenu.EnableColumnMenu = false;

                        this.ck_BL_PROVIDE.Enabled = BaseInfoCommon.CurrentUser.OWNER_SITE == "总部";//非总部  不允许修改物料供应商
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// Re-runs the search and rebuilds the tree from the fresh rows, then asks the MDI parent
        /// to return the menu to BROWSE state. The MdiParent cast assumes the form is hosted in a
        /// BaseFrm parent.
        /// </summary>
        public override void Serach()
        {
            ShowWait();
            BindGrid();
            LoadTree();
            Revocation();
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.BROWSE.ToString()); 
        }

        /// <summary>
        /// Commits the pending action chosen by flag and reports the outcome. On success it resets
        /// flag to 0 and re-enables grid sorting and the column menu.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus to the code box and calling UpdateCurrentRow pushes values still
                // sitting in editors into the focused row, before validation and GetChanges read
                // it.
                txt_SE_CODE.Focus();
                this.gv_Site.UpdateCurrentRow();
                // Only add and modify are validated. A pending delete (flag 3) goes straight to
                // submission.
                if (flag == 1 || flag == 2)
                {
                    if (!ValidateRow())
                    {
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                DataSet ds = null;
                if(flag == 1)
                {
                    // On add only rows in Added state are sent. AcceptChanges in BindGrid keeps
                    // previously loaded rows out of this set.
                    DataTable dtAdd = dt_Site.GetChanges(DataRowState.Added);
                    if(dtAdd != null && dtAdd.Rows.Count > 0)
                    {
                        // Renaming the change table happens only when it has rows, and the JSON is
                        // built with the TAB_SITE_ADD name either way.
                        dtAdd.TableName = "TAB_SITE_ADD";
                    }
                    string json = JsonConvertHelper.DicToTableJson(dtAdd, "TAB_SITE_ADD");
                    ds = HttpHelper.TransData(ServerName.BaseInfoManage, "saveTAB_TABLES", json);
                }
                else
                {
                    //修改提交数据         
                    ds = curDataSource1.CommitData("TAB_SITE", "saveTAB_TABLES");
                }
                // A null reply is treated as "nothing changed": the user is told no save is needed
                // and the action is abandoned.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_SE_CODE.Focus();
                    BaseFrm.Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    //同步增加
                    DataTable dtAdd = dt_Site.GetChanges(DataRowState.Added);
                    // After a successful save, new sites are copied into dt_siteAll and written to
                    // the local SQLite TAB_SITE table. This keeps the local site list, which load
                    // reads, in step with the server. It runs before SucceedData, while dt_Site
                    // still holds the rows as Added.
                    if (Utility.GetRowCount(dtAdd) > 0)
                    {
                        foreach (DataRow row in dtAdd.Rows)
                        {
                            this.dt_siteAll.ImportRow(row);
                        }
                        sqlitehelper.AddNewTable(this.dt_siteAll, "TAB_SITE");
                    }

                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                    // The tree is rebuilt only after an add or delete. A modify keeps code and
                    // name read-only, so the tree labels do not change.
                    if (flag == 1 || flag == 3)
                        this.LoadTree();
                    flag = 0;
                    this.gv_Site.OptionsCustomization.AllowSort = true;
                    this.gv_Site.OptionsMenu.EnableColumnMenu = true;
                }
                else
                {
                    // The reply's ErrorList table is inspected: an ErrorCode of "00001" gets the
                    // duplicate code-or-name message and focus returns to the code box. Any other
                    // failure shows the server's error text.
                    if (Utility.GetRowCount(ds) > 0
                        && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("网点编号或名称重复！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        this.txt_SE_CODE.Focus();
                        BaseFrm.Istool = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！" + Utility.GetErrorMsg(ds), "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BaseFrm.Istool = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during save is logged and shown, and Istool is reset like the
                // other failure paths.
                LogHelper.Error("网点管理保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 网点校验事件
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {
            // Checks the required edit fields in a fixed order and stops at the first blank one.
            // It shows "{field}不能为空！" and focuses that control. For example, a filled code but
            // blank name gives "网点名称不能为空！" with focus on the name box, and the later fields are
            // not checked.
            string errText = "{0}不能为空！";
            if (string.IsNullOrWhiteSpace(txt_SE_CODE.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "网点编号"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.txt_SE_CODE.Focus();
                        return false;
            }
            else if (string.IsNullOrWhiteSpace(txt_SE_NAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "网点名称"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.txt_SE_NAME.Focus();
                        return false;
            }
            else if (string.IsNullOrWhiteSpace(cbe_SE_BLSENAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "所属网点"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.cbe_SE_BLSENAME.Focus();
                        return false;
            }
            else if (string.IsNullOrWhiteSpace(cbx_TM_TYPENAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "网点类型"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.cbx_TM_TYPENAME.Focus();
                        return false;
            }
            else if (string.IsNullOrWhiteSpace(cbe_SE_BLFENAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "财务中心"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                this.cbe_SE_BLFENAME.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cb_PE_NAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "省份"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.cb_PE_NAME.Focus();
                        return false;
            }
            else if (string.IsNullOrWhiteSpace(cb_DT_NAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "片区名称"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.cb_DT_NAME.Focus();
                        return false;
            }
            else if (string.IsNullOrWhiteSpace(cb_AA_NAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "区域名称"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.cb_AA_NAME.Focus();
                        return false;
            }
            else if (string.IsNullOrWhiteSpace(cb_CIY_NAME.Text))
            {
                XtraMessageBox.Show(string.Format(errText, "城市"), "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        this.cb_CIY_NAME.Focus();
                        return false;
            }
            // Reached only when all nine fields are non-blank. Whitespace-only text counts as
            // blank.
            return true;
        }
        #endregion
    }
}
