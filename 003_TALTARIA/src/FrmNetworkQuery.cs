/*
 * Queries site records and shows them three ways: a grid, a headquarters-rooted tree, and a
 * barcode print preview. On load the form fills its lookup pickers from local SQLite tables, then
 * calls BindGrid. BindGrid turns the top filter panel into a SELECT over TAB_SITE, swaps the
 * result into dt_Site, rebinds it through curDataSource_Site and rebuilds the tree from that same
 * table. Focusing a tree node finds the grid row whose SITE_NAME matches. An added IsPtint string
 * column holds "1"/"0" print flags, which the select-all, invert and cell-click handlers toggle
 * and the barcode button reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    public partial class FrmNetworkQuery : BaseFrm
    {
        #region 全局变量
        /// <summary>
        /// 实例化sqlite
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the raw result of the last BindGrid query; dt_Site is taken from its first table.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// The table behind the grid, the tree and printing; BindGrid replaces this reference with
        /// each non-empty query result.
        /// </summary>
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// The local site list; it feeds the superior-site picker and both finance-center pickers.
        /// </summary>
        DataTable ds_site = new DataTable();// 网点数据
        DataTable ds_Provice = new DataTable();//省份数据
        DataTable dsDISTRICT = new DataTable();//区域
        DataTable dsArea = new DataTable();//片区
        DataTable dt_Sitetype = new DataTable();//网点类型
        /// <summary>
        /// Name of the last focused tree node (the SE_NAME value), set in
        /// tree_Site_FocusedNodeChanged.
        /// </summary>
        public string sid = string.Empty;
        #endregion

        public FrmNetworkQuery()
        {
            InitializeComponent();
        }

        private void FrmNetworkQuery_Load(object sender, EventArgs e)
        {
            // Must run before the binding below so the grid sees this schema while no query has
            // run yet.
            CreateColumns();
            curDataSource_Site.DataSource = this.dt_Site;
            //绑定网点数据
            ds_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // When the local site table is empty, the three site-based pickers are left
            // unconfigured. This block has no try/catch, so an exception from reading it leaves
            // the Load handler before any later lookup or BindGrid runs.
            if (ds_site != null && ds_site.Rows.Count > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(ds_site, LocalDataType.TAB_SITE);
                cur_SUPERIOR_FINANCE_CENTER.SetButtonEditConfig(ds_site, LocalDataType.TAB_SITE);
                cur_SUPERIOR_TWO_FINANCE_CENTER.SetButtonEditConfig(ds_site, LocalDataType.TAB_SITE);
            }
            // Each lookup has its own try so that one failing table only logs and shows a message;
            // the later lookups and BindGrid still run.
            try
            {
                //绑定省份
                ds_Provice = sqlitehelper.GetSqliteData("TAB_PROVINCE");
                if (ds_Provice != null && ds_Provice.Rows.Count > 0)
                {
                    cur_TAB_PROVINCE.SetButtonEditConfig(ds_Provice, LocalDataType.TAB_PROVINCE);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("全网络查询获取省份报错:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //绑定区域
            try
            {
                dsDISTRICT = sqlitehelper.GetSqliteData("TAB_RANGE");
                if (dsDISTRICT != null && dsDISTRICT.Rows.Count > 0)
                {
                    cur_TAB_RANGE.SetButtonEditConfig(dsDISTRICT, LocalDataType.TAB_RANGE);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取所属区域数据绑定出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //绑定片区
            try
            {
                dsArea = sqlitehelper.GetSqliteData("TAB_AREA");
                if (dsArea != null && dsArea.Rows.Count > 0)
                {
                    cur_TAB_AREA.SetButtonEditConfig(dsArea, LocalDataType.TAB_AREA);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取片区数据出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //网点类型
            try
            {
                dt_Sitetype = sqlitehelper.GetSqliteData("TAB_SITE_TYPE");
                if (dt_Sitetype != null && dt_Sitetype.Rows.Count > 0)
                {
                    // Fills cmb_TYPE from the local site-type table, passing "TYPE" as the column
                    // name.
                    Utility.SetCombox(dt_Sitetype, "TYPE", cmb_TYPE);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取网点类型数据出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //绑定网点列表数据
            BindGrid();
        }

        //创建datatable列
        private void CreateColumns()
        {
            // IsPtint and the BL_ flags are typed Double to match the 1D/0D checked values of
            // their grid check editors. This schema holds only until the first non-empty query
            // replaces the table.
            dt_Site.Columns.Add("IsPtint", typeof(System.Double));
            dt_Site.Columns.Add("SITE_CODE");
            dt_Site.Columns.Add("SITE_NAME");
            dt_Site.Columns.Add("SUPERIOR_SITE");
            dt_Site.Columns.Add("TYPE");
            dt_Site.Columns.Add("DEFAULT_CURRENCY");
            dt_Site.Columns.Add("BL_ALLOW_TOPAYMENT", typeof(System.Double));
            dt_Site.Columns.Add("BL_ALLOW_AGENT_MONEY", typeof(System.Double));
            dt_Site.Columns.Add("BL_CALC_SITE", typeof(System.Double));
            dt_Site.Columns.Add("DEFAULT_SEND_PLACE");
            dt_Site.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_Site.Columns.Add("SUPERIOR_TWO_FINANCE_CENTER");
            dt_Site.Columns.Add("AREA_NAME");
            dt_Site.Columns.Add("PROVINCE");
            dt_Site.Columns.Add("RANGE_NAME");
            //增加城市
            dt_Site.Columns.Add("CITY");
            dt_Site.Columns.Add("ORDER_BY");
            dt_Site.Columns.Add("MANAGER");
            dt_Site.Columns.Add("MANAGER_PHONE");
            dt_Site.Columns.Add("PRINCIPAL");
            dt_Site.Columns.Add("PHONE");
            dt_Site.Columns.Add("SALE_PHONE");
            dt_Site.Columns.Add("EXIGENCE_PHONE");
            dt_Site.Columns.Add("FAX");
            dt_Site.Columns.Add("DISPATCH_RANGE");
            dt_Site.Columns.Add("NOT_DISPATCH_RANGE");
            dt_Site.Columns.Add("SPECSERVICE_RANGE");
            dt_Site.Columns.Add("DISPATCH_TIME_LIMIT");
            dt_Site.Columns.Add("DISPATCH_MONEY_DESC");
            dt_Site.Columns.Add("SE_PUBLIC_REMARK");
            dt_Site.Columns.Add("PRIVATE_REMARK");
            dt_Site.Columns.Add("SITE_DESC");
            dt_Site.Columns.Add("FINANCIAL_ACCOUNT");
            dt_Site.Columns.Add("DISP_FEE1");
            dt_Site.Columns.Add("DISP_FEE2");
            dt_Site.Columns.Add("BL_STOP", typeof(System.Double));
            dt_Site.Columns.Add("GOODS_PAYMENT_LIMITED");
            dt_Site.Columns.Add("DISP_FEE3");
            dt_Site.Columns.Add("SITE_CODE_OLD");


            dt_Site.Columns.Add("REMARK");
        }

        // 查询 --
        public override void Serach()
        {
            //绑定数据
            BindGrid();
        }
        //绑定Grid
        public void BindGrid()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                #region 旧的
                // The statement uses "WHERE 1 = 1" so each optional filter below can be appended
                // as " AND ..." with no check for whether it is the first condition.
                strSql.AppendLine("SELECT SITE_CODE                   AS SITE_CODE_OLD,");
                strSql.AppendLine("       WH_NAME,");
                strSql.AppendLine("       SITE_NAME                   AS SITE_NAME_OLD,");
                strSql.AppendLine("       SITE_CODE,");
                strSql.AppendLine("       SITE_NAME,");
                strSql.AppendLine("       SUPERIOR_SITE,");
                strSql.AppendLine("       DEFAULT_CURRENCY,");
                strSql.AppendLine("       SUPERIOR_FINANCE_CENTER,");
                strSql.AppendLine("       TYPE,");
                strSql.AppendLine("       PHONE,");
                strSql.AppendLine("       PRINCIPAL,");
                strSql.AppendLine("       DEFAULT_SEND_PLACE,");
                strSql.AppendLine("       BL_ALLOW_TOPAYMENT,");
                strSql.AppendLine("       CITY,");
                strSql.AppendLine("       SUPERIOR_TWO_FINANCE_CENTER,");
                strSql.AppendLine("       AREA_NAME,");
                strSql.AppendLine("       PROVINCE,");
                strSql.AppendLine("       RANGE_NAME,");
                strSql.AppendLine("       MANAGER,");
                strSql.AppendLine("       SALE_PHONE,");
                strSql.AppendLine("       FAX,");
                strSql.AppendLine("       SITE_DESC,");
                strSql.AppendLine("       DISPATCH_RANGE,");
                strSql.AppendLine("       NOT_DISPATCH_RANGE,");
                strSql.AppendLine("       DISPATCH_TIME_LIMIT,");
                strSql.AppendLine("       BL_ALLOW_AGENT_MONEY,");
                strSql.AppendLine("       PUBLIC_REMARK,");
                strSql.AppendLine("       PRIVATE_REMARK,");
                strSql.AppendLine("       MANAGER_PHONE,");
                strSql.AppendLine("       EXIGENCE_PHONE,");
                strSql.AppendLine("       DISPATCH_MONEY_DESC,");
                strSql.AppendLine("       ORDER_BY,");
                strSql.AppendLine("       BL_CALC_SITE,");
                strSql.AppendLine("       FINANCIAL_ACCOUNT,");
                strSql.AppendLine("       SAME_SITE,");
                strSql.AppendLine("       BL_ARBITRATION_DEPARTMENT,");
                strSql.AppendLine("       TB_SER_NAME,");
                strSql.AppendLine("       TB_SER_TEL,");
                strSql.AppendLine("       TB_SER_WW,");
                strSql.AppendLine("       MODIFIER,");
                strSql.AppendLine("       MODIFIER_CODE,");
                strSql.AppendLine("       MODIFY_SITE,");
                strSql.AppendLine("       DISP_FEE1,");
                strSql.AppendLine("       DISP_FEE2,");
                strSql.AppendLine("       CAR_START_TIME,");
                strSql.AppendLine("       CAR_END_TIME,");
                strSql.AppendLine("       BL_NOT_INPUT,");
                strSql.AppendLine("       QUOTE_RANGE,");
                strSql.AppendLine("       GOODS_PAYMENT_LIMITED,");
                strSql.AppendLine("       BL_PRE_LIMIT,");
                strSql.AppendLine("       BL_WEB,");
                strSql.AppendLine("       WEB_SUPERIOR_SITE,");
                strSql.AppendLine("       WEB_SITE_NAME,");
                strSql.AppendLine("       BL_MESSAGE,");
                strSql.AppendLine("       DISP_FEE3,");
                strSql.AppendLine("       DISP_FEE4,");
                strSql.AppendLine("       TRANSFER_FEE1,");
                strSql.AppendLine("       TRANSFER_FEE2,");
                strSql.AppendLine("       SITE_PRIOR,");
                strSql.AppendLine("       PRINT_ORDERBY,");
                strSql.AppendLine("       RELATION_SITE,");
                strSql.AppendLine("       TOPAYMENT_LIMITED,");
                strSql.AppendLine("       PLACE,");
                strSql.AppendLine("       BL_BILL,");
                strSql.AppendLine("       CREATE_SITE,");
                strSql.AppendLine("       CREATE_DATE,");
                strSql.AppendLine("       CREATE_MAN,");
                strSql.AppendLine("       AREA_PHONE,");
                strSql.AppendLine("       BL_PROVIDE,");
                strSql.AppendLine("       AREA_MANAGER,");
                strSql.AppendLine("       TRANSFER_CENTER,");
                strSql.AppendLine("       DISPATCH_PROPORTION,");
                strSql.AppendLine("       DISPATCH_TIME,");
                strSql.AppendLine("       BL_AGENT,");
                strSql.AppendLine("       ADD_TRANSFER,");
                strSql.AppendLine("       ADD_TRANSFER_TYPE,");
                strSql.AppendLine("       SCAN_TWOSITE,");
                strSql.AppendLine("       BL_STOP,");
                strSql.AppendLine("       CREDIT,");
                strSql.AppendLine("       BL_BALANCE,");
                strSql.AppendLine("       MODIFY_DATE,");
                strSql.AppendLine("       RUNNING_STATE,");
                strSql.AppendLine("       SIGN_RADIO,");
                strSql.AppendLine("       INSURANCE,");
                strSql.AppendLine("       COUNTY,");
                strSql.AppendLine("       AREA_NAME2,");
                strSql.AppendLine("       BL_BAG,");
                strSql.AppendLine("       LEVELS,");
                strSql.AppendLine("       JOIN_TIME,");
                strSql.AppendLine("       TRADITION_PLACE,");
                strSql.AppendLine("       PUTGOODS_TIME,");
                strSql.AppendLine("       SIGN_TIME,");
                strSql.AppendLine("       GETGOODSCAR_TIME,");
                strSql.AppendLine("       MAPS_COORDINATE,");
                strSql.AppendLine("       SPECSERVICE_RANGE,");
                strSql.AppendLine("       BL_ALLOW_AGENT_SIGN,");
                strSql.AppendLine("       QQ,");
                strSql.AppendLine("       DISPATCH_RANGE1,");
                strSql.AppendLine("       DISPATCH_RANGE2,");
                strSql.AppendLine("       JY_PWD,");
                strSql.AppendLine("       BL_GIVE,");
                strSql.AppendLine("       BL_MATERIAL,");
                strSql.AppendLine("       JY_MOBILE,");
                strSql.AppendLine("       SITEMATERIAL,");
                strSql.AppendLine("       COUNTY_NAME,");
                strSql.AppendLine("       REC_END_TIME,");
                strSql.AppendLine("       BL_REC,");
                strSql.AppendLine("       BL_SEND,");
                strSql.AppendLine("       BL_OPEN,");
                strSql.AppendLine("       BL_ALL_PROMISE,");
                strSql.AppendLine("       SERVICE_QUALITY,");
                strSql.AppendLine("       MODIFY_TIME,");
                strSql.AppendLine("       BL_PROJECTCLIENT,");
                strSql.AppendLine("       BL_COME,");
                strSql.AppendLine("       SALES_QUALITY,");
                strSql.AppendLine("       STOP_DATE,");
                strSql.AppendLine("       FOUR_RANGE,");
                strSql.AppendLine("       BL_CODECHECK,");
                strSql.AppendLine("       PROBLEM_SITE,");
                strSql.AppendLine("       REC_START_TIME,");
                strSql.AppendLine("       SITE_TYPE,");
                strSql.AppendLine("       GOODS_PAYMENT_LIMITEDVIP,");
                strSql.AppendLine("       EMAIL,");
                strSql.AppendLine("       HEAD_NAME,");
                strSql.AppendLine("       BL_CLASS,");
                strSql.AppendLine("       SHORT_NUM,REMARK");
                strSql.AppendLine("  FROM TAB_SITE t");
                strSql.AppendLine(" WHERE 1 = 1");
                #endregion

                Dictionary<string, string> dic = new Dictionary<string, string>(); ;

                if (!string.IsNullOrWhiteSpace(this.txt_SITE_CODE.Text))
                {
                    // Single quotes are doubled so the text stays inside the literal; for example
                    // O'Neil becomes 'O''Neil'. The match is exact equality, not a partial match.
                    strSql.AppendLine(string.Format(" AND SITE_CODE = '{0}'", this.txt_SITE_CODE.Text.Replace("'", "''")));
                    dic.Add("SITE_CODE", this.txt_SITE_CODE.Text);
                }

                if (!string.IsNullOrWhiteSpace(this.txt_SITE_NAME.Text))
                {
                    strSql.AppendLine(string.Format(" AND SITE_NAME = '{0}'", this.txt_SITE_NAME.Text.Replace("'", "''")));
                    dic.Add("SITE_NAME", this.txt_SITE_NAME.Text);
                }

                // The "全部" option adds no condition. The other two options map to BL_NOT_INPUT 0
                // ("已启用") and 1 ("未启用").
                if (!this.cbx_BL_NOT_INPUT.Text.Equals("全部"))
                {
                    if (cbx_BL_NOT_INPUT.Text.Equals("已启用"))
                    {
                        strSql.AppendLine(string.Format(" AND BL_NOT_INPUT = '{0}'", 0));
                        dic.Add("BL_NOT_INPUT", "0");
                    }
                    else if (cbx_BL_NOT_INPUT.Text.Equals("未启用"))
                    {
                        strSql.AppendLine(string.Format(" AND BL_NOT_INPUT = {0}", 1));
                        dic.Add("BL_NOT_INPUT", "1");
                    }
                }

                // checkEdit3 starts checked in the designer, so by default second-level sites are
                // included. Unchecking it excludes rows whose TYPE equals that literal.
                if (!checkEdit3.Checked)
                {
                    strSql.AppendLine(string.Format(" AND TYPE <> '{0}'", "二级网点"));
                }

                

                ds = Utility.GetQueryResult(strSql.ToString());

                // When IsTranOK fails, nothing below runs: the grid and tree keep their previous
                // contents and no message is shown.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) == 0)
                    {
                        // An empty result only clears the rows, so the current table and its
                        // columns stay bound.
                        dt_Site.Rows.Clear();
                    }
                    else
                    {
                        // The result table becomes dt_Site, so its column types come from the
                        // query rather than from CreateColumns.
                        dt_Site = ds.Tables[0];

                        // Added without a type, so IsPtint is a string column here. The 0 assigned
                        // below is stored as "0", and the select, invert, click and print handlers
                        // rely on this when they compare against "1".
                        dt_Site.Columns.Add("IsPtint");
                        foreach (DataRow dr in dt_Site.Rows)
                        {
                            if (dr != null) dr["IsPtint"] = 0;
                        }
                    }

                    //重新加载数据源
                    curDataSource_Site.RemoveFilter();
                    // RemoveFilter runs first so that any filter applied to the previous data is
                    // not carried onto the new rows.
                    curDataSource_Site.DataSource = dt_Site;
                    // Marks the IsPtint fills as original values so they do not count as pending
                    // row changes.
                    dt_Site.AcceptChanges();

                    // The tree is rebuilt from the same filtered table, so sites the filters
                    // exclude also disappear from the tree.
                    LoadTree(tree_Site);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("全网点查询出错:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// UpdateCurrentRow posts any pending cell edit in the grid before the form closes.
        /// </summary>
        public override void Exit()
        {
            // 退出
            this.gv_Site.UpdateCurrentRow();
            this.Close();
        }

        /// <summary>
        /// 绑定树
        /// </summary>
        /// <param name="tl1"></param>
        private void LoadTree(TreeList tl1)
        {
            // Nodes are cleared even when there are no rows, so an empty result leaves the tree
            // empty.
            tl1.ClearNodes();
            DataTable OrgTree = dt_Site;
            if (OrgTree != null && Utility.GetRowCount(OrgTree) > 0)
            {
                OrgTree.TableName = "TAB_SITE";
                tl1.BeginUnboundLoad();
                // Only the first row named '总部' becomes the root. Without such a row, no nodes are
                // added at all.
                var root = OrgTree.Select("SITE_NAME='总部'");
                if (root.Length > 0)
                {
                    TreeListNode firstNode = null;
                    // A null parent puts the node at the top level. The three values fill SE_ID,
                    // SE_NAME and SE_CODE in column order.
                    var rnode = tl1.AppendNode(new object[] { root[0]["SITE_CODE"].ToString(), root[0]["SITE_NAME"].ToString(), root[0]["SITE_CODE"].ToString() }, firstNode);
                    var y1 = OrgTree.Select("SUPERIOR_SITE='总部'");
                    for (int i = 0; i < y1.Length; i++)
                    {
                        // Skips the root itself if its own SUPERIOR_SITE is '总部', so it is not
                        // nested under itself.
                        if (y1[i]["SITE_NAME"].ToString().Equals("总部"))
                        {
                            continue;
                        }
                        // Every node below the root stores the root's SITE_CODE in SE_ID and
                        // SE_CODE, so only the SE_NAME value tells sites apart. This is why the
                        // focus handler matches by name.
                        var node1 = tl1.AppendNode(new object[] { root[0]["SITE_CODE"].ToString(), y1[i]["SITE_NAME"].ToString(), root[0]["SITE_CODE"].ToString() }, rnode);
                        // Children are found by matching SUPERIOR_SITE against the parent's name.
                        // Quotes are doubled for the DataTable.Select filter syntax.
                        var y2 = OrgTree.Select(" SUPERIOR_SITE='" + y1[i]["SITE_NAME"].ToString().Replace("'", "''") + "'");
                        for (int j = 0; j < y2.Length; j++)
                        {
                            var node2 = tl1.AppendNode(new object[] { root[0]["SITE_CODE"].ToString(), y2[j]["SITE_NAME"].ToString(), root[0]["SITE_CODE"].ToString() }, node1);
                            var y3 = OrgTree.Select(" SUPERIOR_SITE='" + y2[j]["SITE_NAME"].ToString().Replace("'", "''") + "'");
                            // This is the deepest level built, three below the root. Sites further
                            // down, and sites whose SUPERIOR_SITE chain never reaches '总部', get no
                            // node.
                            for (int k = 0; k < y3.Length; k++)
                            {
                                var node3 = tl1.AppendNode(new object[] { root[0]["SITE_CODE"].ToString(), y3[k]["SITE_NAME"].ToString(), root[0]["SITE_CODE"].ToString() }, node2);
                            }
                        }
                    }
                }
                // Pairs with BeginUnboundLoad inside the same row-count check, so the two calls
                // always match.
                tl1.EndUnboundLoad();
            }
        }

        private void tree_Site_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                // Steps the grid focus down one row and back before searching. On the last row
                // MoveNext cannot move, so focus ends one row higher if no name matches below.
                this.gv_Site.MoveNext();
                this.gv_Site.MovePrev();
                // Column index 1 is SE_NAME, the only per-site value in the node, as LoadTree
                // fills it.
                sid = e.Node.GetValue(1).ToString();
                for (int i = 0; i < dt_Site.Rows.Count; i++)
                {
                    // Rows are scanned in data-source order and the first name match wins, so
                    // duplicate site names always land on the earliest one.
                    if (sid == dt_Site.Rows[i]["SITE_NAME"].ToString())
                    {
                        //站点Grid定位
                        int rowHandle = this.gv_Site.GetRowHandle(i);
                        // GetRowHandle converts data-source index i into the view's handle, so the
                        // right row is focused even when the grid is sorted.
                        this.gv_Site.FocusedRowHandle = rowHandle;
                        this.gv_Site.SelectRow(rowHandle);
                        break;
                    }
                }
            }
        }

        private void tree_Site_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key handling needs a focused node; without one the keys are ignored.
            if (tree_Site.FocusedNode == null) return;
            if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                // With Left, a node that has children collapses, even if it is already collapsed,
                // and so never jumps to its parent. Only a leaf moves up to its parent.
                if (tree_Site.FocusedNode.Nodes.Count > 0)
                {
                    tree_Site.FocusedNode.Expanded = false;
                }
                else if (this.tree_Site.FocusedNode.ParentNode != null)
                {
                    this.tree_Site.FocusedNode = this.tree_Site.FocusedNode.ParentNode;
                }
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                if (tree_Site.FocusedNode.Nodes.Count > 0)
                {
                    // ExpandAll opens the whole subtree, not just one level.
                    this.tree_Site.FocusedNode.ExpandAll();
                }
            }
        }

        #region 打印

        // 选择行，全部设置为打印数据1
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (gv_Site.RowCount > 0)
            {
                // Handles 0 to RowCount-1 are the rows the view currently shows, so rows hidden by
                // a filter are not flagged. On a string IsPtint column the 1 is stored as "1".
                for (int i = 0; i < gv_Site.RowCount; i++)
                {
                    this.gv_Site.SetRowCellValue(i, "IsPtint", 1);
                }

            }
        }
        // 反选
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (gv_Site.RowCount > 0)
            {
                for (int i = 0; i < gv_Site.RowCount; i++)
                {
                    // Any value other than "1" counts as unchecked and becomes 1. For example,
                    // "1","0","0" becomes "0","1","1".
                    if (this.gv_Site.GetRowCellValue(i, "IsPtint").Equals("1"))
                    {
                        this.gv_Site.SetRowCellValue(i, "IsPtint", 0);
                    }
                    else
                    {
                        this.gv_Site.SetRowCellValue(i, "IsPtint", 1);
                    }
                }

            }
        }

        /// <summary>
        /// The IsPtint column has AllowEdit false, so this click handler is the only way a single
        /// row's print flag changes.
        /// </summary>
        private void gv_Site_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.Name == "IsPtint")
            {
                if (this.gv_Site.GetRowCellValue(e.RowHandle, "IsPtint").Equals("1"))
                {
                    this.gv_Site.SetRowCellValue(e.RowHandle, "IsPtint", 0);
                }
                else
                {
                    this.gv_Site.SetRowCellValue(e.RowHandle, "IsPtint", 1);
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Returns silently on an empty grid; the warning below covers only the case where rows
            // exist but none are flagged.
            if (gv_Site.RowCount == 0)
            {
                return;
            }
            DataTable Newdt = new DataTable();
            Newdt.Columns.Add("SITE_CODE");
            Newdt.Columns.Add("SITE_NAME");
            // Walks view rows, so only rows visible under the current filter and flagged "1" are
            // printed, in the grid's display order.
            for (int i = 0; i < gv_Site.RowCount; i++)
            {
                if (this.gv_Site.GetRowCellValue(i, "IsPtint").Equals("1"))
                {
                    DataRow newDr = Newdt.NewRow();
                    string sitecode = this.gv_Site.GetRowCellValue(i, "SITE_CODE").ToString();//网点编号
                    string FSITE_NAME = this.gv_Site.GetRowCellValue(i, "SITE_NAME").ToString();//网点名称
                    newDr["SITE_CODE"] = sitecode;
                    newDr["SITE_NAME"] = FSITE_NAME;
                    Newdt.Rows.Add(newDr);
                }
            }
            if (Utility.GetRowCount(Newdt) <= 0)
            {
                XtraMessageBox.Show("请选择需要打印的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The report gets the three-per-row table as its data. The unpacked list goes to
            // dt_Print.
            DataTable PrintTable = GetNewTable(Newdt);
            XtraPrintCode xr = new XtraPrintCode();
            xr.DataSource = PrintTable;
            xr.DataMember = "TAB_SITE";
            xr.DataAdapter = PrintTable;
            xr.SetTitle = "汇峰物流网点条形码";
            xr.PrintMan = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            // The print time is the current local time in "yyyy-MM-dd HH:mm:ss" form.
            xr.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            xr.PrintSite = BaseInfoCommon.CurrentUser.OWNER_SITE;
            xr.dt_Print = Newdt;
            xr.ShowPreviewDialog();     
        }

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="oldTable"></param>
        /// <returns></returns>
        private DataTable GetNewTable(DataTable oldTable)
        {
            // Packs the site list into rows of three slots. For five sites A to E, row 0 gets A, B
            // and C in slots 0, 1 and 2, and row 1 gets D and E in slots 0 and 1, with slot 2 left
            // empty.
            DataTable Newdt = new DataTable();
            string FSITE_CODE = "SITE_CODE";
            string FSITE_NAME = "SITE_NAME";

            int i = 0;

            Newdt.Columns.Add("SITE_CODE0");
            Newdt.Columns.Add("SITE_NAME0");
            Newdt.Columns.Add("SITE_CODE1");
            Newdt.Columns.Add("SITE_NAME1");
            Newdt.Columns.Add("SITE_CODE2");
            Newdt.Columns.Add("SITE_NAME2");
            DataRow dr = null;
            foreach (DataRow ldr in oldTable.Rows)
            {
                // A new row is started only when the slot counter is back at 0, and each new row
                // is added to the table before it is filled.
                if (i == 0)
                {
                    dr = Newdt.NewRow();
                    Newdt.Rows.Add(dr);
                }
                // The slot number is appended to the base name, so i = 2 writes SITE_CODE2 and
                // SITE_NAME2.
                dr[FSITE_CODE + i] = ldr[FSITE_CODE];
                dr[FSITE_NAME + i] = ldr[FSITE_NAME];
                i++;
                // After slot 2 the counter wraps to 0, so the next site opens a new row.
                if (i > 2)
                {
                    i = 0;
                }
            }
            return Newdt;
        }
        #endregion

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Passes the form's Name, "FrmNetworkQuery" as set in the designer, along with the
            // export request to the grid's data source component.
            curDataSource_Site.ExportData(this.Name);
        }
    }
}
