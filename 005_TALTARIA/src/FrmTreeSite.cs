/*
 * Shows a dialog that builds a checkable tree of sites and returns the rows for the checked nodes
 * as a DataTable. The flag given to a constructor picks both the rows GetSite reads from the local
 * SQLite table and the loader the Load handler runs: grouped by province, province/city/town
 * names, limited to the current user's site, a head office plus one type of row, or a fixed-depth
 * parent hierarchy. Each node carries a code in column 0 and a display name in column 1, and the
 * later lookups go through those two values. A caller may preset dt_siteData and dt_result before
 * showing the form; after the choose button, dt_result holds the rows matching the checked nodes.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace TALTARIA
{
    public class FrmTreeSite : BaseFrm
    {
        //判断复选框是否全为打勾或去掉
        private string Flag = string.Empty;
        /// <summary>
        /// Value written to each preselected node by LoadCheckedState, so true re-checks the sites
        /// listed in dt_result and false clears them; it is read only there.
        /// </summary>
        private bool isCheckAll = false;
        //递归标示
        private bool isrecursionFlg = false;
        public bool IsCheckAll
        {
            get
            {
                return this.isCheckAll;
            }
            set
            {
                this.isCheckAll = value;
            }
        }

        //所有网点数据
        public DataTable dt_siteData = null;
        //返回结果值
        public DataTable dt_result = new DataTable();
        //市区
        private DataTable dt_town = new DataTable();
        /// <summary>
        /// Name of the head office row; LoadTree, LoadTreeByProvince and LoadTreeByType start from
        /// the row carrying this name (matched against SITE_NAME or SE_NAME), and without such a
        /// row they add no nodes.
        /// </summary>
        public string BaseSiteName = "总部";
        //网点对象列表
        private Dictionary<string, TreeListNode> pvNodeList = null;

        /// <summary>
        /// Leaves parent propagation off, so AfterCheckNode never updates the ancestors of a
        /// clicked node.
        /// </summary>
        public FrmTreeSite(string flag)
        {
            InitializeComponent();
            Flag = flag;
        }
        /// <summary>
        /// A true recursionFlg makes AfterCheckNode also recompute the check state of every
        /// ancestor of a node the user toggles.
        /// </summary>
        public FrmTreeSite(string flag,bool recursionFlg)
        {
            InitializeComponent();
            Flag = flag;
            isrecursionFlg = recursionFlg;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmTreeSite_Load(object sender, EventArgs e)
        {

            // A caller can fill dt_siteData before showing the form; only while it is still null
            // is it read through GetSite, which depends on the current Flag.
            if (dt_siteData == null)
            {
                dt_siteData = GetSite();
            }

            // Any flag not listed here, including 1, 2 and 4 whose rows GetSite filters by TYPE,
            // falls through to the fixed-depth LoadTree.
            if (Flag == "0" || Flag == "3")
            {
                LoadTreeByProvince(tree_Site);
            }
            else if (Flag == "5")
            {
                LoadTree1(tree_Site);
            }
            else if (Flag == "6" || Flag == "8")
            {
                // 网点明细 获取当前用户可以看到的网点树结构
                LoadTreeBySite(tree_Site);
            }
            //根据客户网点类型获取网点
            else if (Flag == "7")
            {
                LoadTreeByType(tree_Site);
            }
            else
            {
                LoadTree(tree_Site);
            }
            // Preselection has to run after the tree is built because it searches the nodes just
            // appended.
            LoadCheckedState();
            //展开树
            if (tree_Site.Nodes.Count > 0)
            {
                tree_Site.Nodes[0].Expanded = true;
            }
        }

        /// <summary>
        /// Builds a three-level tree of province, city and town names whose code slot is always
        /// "0", so only the name identifies a node; it reads sites again through GetSite instead of
        /// dt_siteData and keeps the town rows in dt_town for ResultTable1.
        /// </summary>
        private void LoadTree1(TreeList tl1)
        {
            bool isTown = false;

            //获取网点信息
            DataTable dt = GetSite();
            //获取市区
            dt_town = GetTown();
            // Without town rows the city nodes stay leaves.
            if (dt_town.GetRowCount() > 0)
            {
                isTown = true;
            }

            if (dt.GetRowCount() > 0)
            {

                DataTable dtSite = new DataTable();
                dtSite = dt.Copy();

                //开始载入
                tl1.BeginUnboundLoad();
                //顶级根结点
                TreeListNode rootNode = null;
                //添加方式1:选择字段添加 省
                DataTable dtpv = new DataTable();
                // ToTable(true, ...) returns one row per distinct province, so each province gets
                // a single node.
                dtpv = new DataView(dt).ToTable(true, "PROVINCE");
                foreach (DataRow pv in dtpv.Rows)
                {
                    //根结点
                    TreeListNode currentNode = tl1.AppendNode(new object[] { "0", pv["PROVINCE"].ToString(), "0" }, rootNode);
                    DataView dvSite = dt.DefaultView;
                    if (dvSite.Count > 0)
                    {
                        // The shared default view's filter is replaced for each province, so the
                        // distinct cities taken next belong to that province only.
                        dvSite.RowFilter = " PROVINCE='" + pv["PROVINCE"].ToString() + "'";

                        //载入市级数据
                        DataTable ct = new DataTable();
                        ct = dvSite.ToTable(true, "CITY");
                        foreach (DataRow city in ct.Rows)
                        {
                            TreeListNode currentNodeCity = tl1.AppendNode(new object[] { "0", city["CITY"].ToString(), "0" }, currentNode);

                            //市区区域加入
                            if (isTown == false) { continue; }
                            //循环市区 查找对应市区下是否有区域,如果有则添加
                            foreach (DataRow dr in dt_town.Rows)
                            {
                                // Each city scans every town row and appends those with a
                                // non-blank TOWN_NAME whose CITY_NAME equals the city name; the
                                // match ignores the province, so two cities with the same name in
                                // different provinces both receive the town.
                                if (!string.IsNullOrWhiteSpace(dr["TOWN_NAME"].ToString()))
                                {
                                    if (city["CITY"].ToString() == dr["CITY_NAME"].ToString())
                                    {
                                        TreeListNode currentNodeTo = tl1.AppendNode(new object[] { "0", dr["TOWN_NAME"].ToString(), "0" }, currentNodeCity);
                                    }
                                }
                            }
                        }
                    }
                }


                //结束载入
                tl1.EndUnboundLoad();
            }
        }
        /// <summary>
        /// 查询处理程序
        /// </summary>
        /// <returns></returns>
        public DataTable GetSite()
        {
            // Flags 0, 3, 5, 6 and 7 read every site row; 1, 2 and 4 add a TYPE condition; any
            // other flag, such as 8, returns this empty table with no columns, so a Flag 8 caller
            // that leaves dt_siteData null gets an empty tree.
            DataTable dt = new DataTable();
            SQLiteBusiness sqliteServer
                = new SQLiteBusiness();
            //网点
            if (Flag == "0" || Flag == "3" || Flag == "5" || Flag == "6" || Flag == "7")
            {
                dt = sqliteServer.GetSqliteData("TAB_SITE");
            }
            else if (Flag == "1")
            {
                //自选网点 排除掉TYPE为网点字段的数据
                dt = sqliteServer.GetSqliteData("TAB_SITE", " and TYPE  like '%中心%'");
            }
            else if (Flag == "2")
            {
                //分拨交接
                dt = sqliteServer.GetSqliteData("TAB_SITE", " and TYPE = '中心'");
            }
            else if (Flag == "4")
            {
                //网点上缴公司
                dt = sqliteServer.GetSqliteData("TAB_SITE", " and TYPE like '%财务中心%'");
            }
            return dt;
        }

        /// <summary>
        /// 查询市区列表
        /// </summary>
        /// <returns></returns>
        private DataTable GetTown()
        {
            try
            {
                // No filter values are put in the dictionary, so the request carries only the
                // table name.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                string json = JsonConvertHelper.DicToTableJson(dict, "TAB_TOWN_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.BaseMgt, MethodName.qryTAB_TOWN, json);
                if (ds.GetRowCount() > 0)
                {
                    return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询市区报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Null comes back both when the service returns no rows and after an error has been
            // logged and shown.
            return null;
        }

        /// <summary>
        /// 加载树
        /// </summary>
        /// <param name="tl1"></param>
        private void LoadTree(TreeList tl1)
        {
            //清空
            tl1.ClearNodes();
            //有网点数据时处理
            if (dt_siteData != null && dt_siteData.Rows.Count > 0)
            {
                dt_siteData.TableName = "T_BASE_SITE_ALL";
                //开始载入
                tl1.BeginUnboundLoad();
                //顶级根结点
                DataRow[] dataRow = dt_siteData.Select(" SITE_NAME='" + BaseSiteName + "'");
                // Only the first row named BaseSiteName becomes the root; below it the loops add
                // exactly three levels by SUPERIOR_SITE name, so a site four steps below the head
                // office is not shown, unlike LoadTreeByProvince, which recurses.
                if (dataRow.Length > 0)
                {
                    TreeListNode rootNode = null;
                    //添加总部 方法1:直接添加
                    TreeListNode currentNodeRoot = tl1.AppendNode(new object[] { dataRow[0]["SITE_CODE"].ToString(), dataRow[0]["SITE_NAME"].ToString() }, rootNode);
                    //添加方式2:条件添加
                    DataRow[] getSiteRow = dt_siteData.Select(" SUPERIOR_SITE='" + dataRow[0]["SITE_NAME"].ToString() + "'");
                    //根结点
                    for (int i = 0; i < getSiteRow.Length; i++)
                    {
                        //排除总部
                        if (getSiteRow[i]["SITE_NAME"].ToString() == BaseSiteName)
                        {
                            // Skipping the head office keeps a head office row whose SUPERIOR_SITE
                            // names itself from appearing as its own child; the deeper levels have
                            // no such check.
                            continue;
                        }
                        TreeListNode currentNode = tl1.AppendNode(new object[] { getSiteRow[i]["SITE_CODE"].ToString(), getSiteRow[i]["SITE_NAME"].ToString() }, currentNodeRoot);

                        //添加方式2:条件添加
                        DataRow[] getSiteRowOwner = dt_siteData.Select(" SUPERIOR_SITE='" + getSiteRow[i]["SITE_NAME"].ToString() + "'");
                        //根结点
                        for (int j = 0; j < getSiteRowOwner.Length; j++)
                        {
                            TreeListNode currentNode2 = tl1.AppendNode(new object[] { getSiteRowOwner[j]["SITE_CODE"].ToString(), getSiteRowOwner[j]["SITE_NAME"].ToString() }, currentNode);

                            //方式5:直接添加下级信息
                            //添加第三层网点
                            DataRow[] getSiteRowxxx = dt_siteData.Select(" SUPERIOR_SITE='" + getSiteRowOwner[j]["SITE_NAME"].ToString() + "'");
                            //根结点
                            for (int n = 0; n < getSiteRowxxx.Length; n++)
                            {
                                TreeListNode currentNode3 = tl1.AppendNode(new object[] { getSiteRowxxx[n]["SITE_CODE"].ToString(), getSiteRowxxx[n]["SITE_NAME"].ToString() }, currentNode2);
                            }

                        }
                    }
                }
                //结束载入
                tl1.EndUnboundLoad();
            }
        }

        /// <summary>
        /// Groups sites by province: the head office sits under a node for its own province, and
        /// AddChildNodes then recurses with no depth limit. Province nodes carry "-1" as their
        /// code.
        /// </summary>
        private void LoadTreeByProvince(TreeList treeList)
        {
            // 清空
            treeList.ClearNodes();
            if (dt_siteData == null || dt_siteData.Rows.Count == 0)
            {
                return;
            }

            dt_siteData.TableName = "TAB_SITE";
            // 开始载入
            treeList.BeginUnboundLoad();
            // 网点列表清空
            pvNodeList = new Dictionary<string, TreeListNode>();
            // 顶级根节点:总部
            DataRow[] dataRow = dt_siteData.Select(" SITE_NAME= '" + BaseSiteName + "'");
            if (dataRow.Length > 0)
            {
                // 添加总部省第一个节点 名称为省份
                TreeListNode parentNode = treeList.AppendNode(new object[] { "-1", dataRow[0]["PROVINCE"].ToString() }, null);
                // The head office's province node is stored under its province name, so a later
                // site in that same province but with a different parent reuses this node.
                pvNodeList.Add(dataRow[0]["PROVINCE"].ToString(), parentNode);
                // 添加总部第一个节点
                TreeListNode rootNode = treeList.AppendNode(new object[] { dataRow[0]["SITE_CODE"].ToString(), dataRow[0]["SITE_NAME"].ToString() }, parentNode);
                AddChildNodes(rootNode, dataRow[0]["PROVINCE"].ToString());
            }
            // 结束载入
            treeList.EndUnboundLoad();
        }

        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="parentNode"></param>
        private void AddChildNodes(TreeListNode parentNode, string pvName)
        {
            TreeList tree = parentNode.TreeList;
            string currentSiteName = parentNode.GetValue(1).ToString();
            // Children are found by matching SUPERIOR_SITE with the parent node's display name, so
            // site names must be unique, and the SUPERIOR_SITE links must form a tree apart from
            // self-references, since each child recurses with no depth limit.
            DataRow[] dataRow = dt_siteData.Select(" SUPERIOR_SITE='" + currentSiteName + "'");
            if (dataRow.Length <= 0)
            {
                return;
            }

            for (int j = 0; j < dataRow.Length; j++)
            {
                // A row naming itself as its superior would otherwise be appended under itself and
                // recurse on the same name forever.
                if (dataRow[j]["SITE_NAME"].ToString() == currentSiteName)
                {
                    continue;
                }

                // 如果找到的网点的省份与总部的省份相同,则直接添加
                TreeListNode currentNode = null;

                string sitePv = dataRow[j]["PROVINCE"].ToString();
                // Example: under a head office in province P, a child in P is appended beneath its
                // parent, while a child in Q goes under a top-level "Q" node created on first use;
                // the child's own province is passed on, so its children in Q then nest beneath
                // it.
                if (sitePv == pvName)
                {
                    currentNode = tree.AppendNode(new object[] { dataRow[j]["SITE_CODE"].ToString(), dataRow[j]["SITE_NAME"].ToString() }, parentNode);
                }
                else
                {
                    // 否则获取到省份列表中的父级节点 如果没有则添加
                    TreeListNode pNode = null;
                    if (pvNodeList.ContainsKey(sitePv))
                    {
                        pNode = pvNodeList[sitePv];
                    }
                    else
                    {
                        pNode = tree.AppendNode(new object[] { "-1", dataRow[j]["PROVINCE"].ToString() }, null);
                        pvNodeList.Add(sitePv, pNode);
                    }
                    currentNode = tree.AppendNode(new object[] { dataRow[j]["SITE_CODE"].ToString(), dataRow[j]["SITE_NAME"].ToString() }, pNode);
                }

                AddChildNodes(currentNode, sitePv);
            }
        }

        /// <summary>
        /// 加载已选择的网点
        /// </summary>
        private void LoadCheckedState()
        {
            //判断复选框是否全为打勾或去掉
            if (dt_result != null && dt_result.Rows.Count > 0)
            {
                // Each preselected row is compared by SITE_CODE with the node codes in column 0,
                // up to four levels deep. Once a node matches, its descendants are not searched.
                // Every other matching node gets isCheckAll, so a code that appears on several
                // nodes sets all of them. Rows in dt_result must have a SITE_CODE column.
                foreach (DataRow siteCode in dt_result.Rows)
                {
                    foreach (TreeListNode node1 in tree_Site.Nodes)
                    {
                        if (node1.GetValue(0) != null && node1.GetValue(0).ToString() == siteCode["SITE_CODE"].ToString())
                        {
                            node1.Checked = isCheckAll;
                        }
                        else
                        {
                            foreach (TreeListNode node2 in node1.Nodes)
                            {
                                if (node2.GetValue(0) != null && node2.GetValue(0).ToString() == siteCode["SITE_CODE"].ToString())
                                {
                                    node2.Checked = isCheckAll;
                                }
                                else
                                {
                                    foreach (TreeListNode node3 in node2.Nodes)
                                    {
                                        if (node3.GetValue(0) != null && node3.GetValue(0).ToString() == siteCode["SITE_CODE"].ToString())
                                        {
                                            node3.Checked = isCheckAll;
                                        }
                                        else
                                        {
                                            foreach (TreeListNode node4 in node3.Nodes)
                                            {
                                                if (node4.GetValue(0) != null && node4.GetValue(0).ToString() == siteCode["SITE_CODE"].ToString())
                                                {
                                                    node4.Checked = isCheckAll;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 结果对象:手动选择
        /// </summary>
        /// <returns></returns>
        private DataTable ResultTable()
        {
            if (dt_siteData == null || dt_siteData.Rows.Count == 0)
            {
                return null;
            }

            // Clone copies only the schema, so the result has dt_siteData's columns and starts
            // empty.
            DataTable dt = dt_siteData.Clone();
            //获取所有被选中的节点
            List<TreeListNode> tnList = tree_Site.GetAllCheckedNodes();
            foreach (TreeListNode tn in tnList)
            {
                // Each checked node's code is looked up and the first matching site row is
                // imported. A node whose code matches no row, such as a "-1" province node unless
                // a site has that code, adds nothing. Two checked nodes with the same code import
                // that row twice.
                DataRow[] dr = dt_siteData.Select(" SITE_CODE = '" + tn.GetValue(0).ToString() + "'");
                if (dr.Length > 0)
                {
                    dt.ImportRow(dr[0]);
                }
            }
            return dt;

        }
        /// <summary>
        /// 市区
        /// </summary>
        /// <returns></returns>
        private DataTable ResultTable1()
        {
            //获取所有市区
            //结果对象
            if (dt_town == null || dt_town.Rows.Count == 0)
            {
                return null;
            }

            // The schema is cloned before dt_town is reduced, so the result keeps every town
            // column, while the rows imported below come from the reduced table and carry only
            // TOWN_NAME values.
            DataTable dt = dt_town.Clone();
            //有数据的,并去掉名称相同的部分
            dt_town = dt_town.DefaultView.ToTable(true, "TOWN_NAME");

            //获取所有被选中的节点
            List<TreeListNode> tnList = tree_Site.GetAllCheckedNodes();
            foreach (TreeListNode tn in tnList)
            {
                // Matching uses the node's display name, so any checked node whose name equals a
                // town name is taken, whichever level it sits on.
                DataRow[] dr = dt_town.Select("TOWN_NAME = '" + tn.GetValue(1).ToString() + "'");
                if (dr.Length > 0 && !(string.IsNullOrWhiteSpace(dr[0]["TOWN_NAME"].ToString())))
                {
                    dt.ImportRow(dr[0]);
                }
            }

            return dt;

        }
        /// <summary>
        /// 选择按钮
        /// </summary>
        private void btn_Chose_Click(object sender, EventArgs e)
        {
            //窗体返回值
            this.DialogResult = DialogResult.OK;
            //获取数据:网点级别
            if (Flag == "5")
            {
                // Flag 5 nodes carry "0" instead of a site code, so the result is built from town
                // names instead.
                dt_result = this.ResultTable1();
            }
            else
            {
                // Either result may be null when its source table is empty, and dt_result then
                // replaces any preselection the caller passed in.
                dt_result = this.ResultTable();
            }
            this.Close();
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            //窗体返回值
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 单击事件
        /// </summary>
        private void tree_Site_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // When the include-subordinates box, checked by default, is cleared, a click changes
            // only the clicked node.
            if (CheckSite.Checked)
            {
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
                if (isrecursionFlg) SetCheckedParentNodes(e.Node, e.Node.CheckState);
            }
        }

        /// <summary>
        /// 判断子节点和父节点的状态
        /// </summary>
        private void tree_Site_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // A click always toggles between Checked and Unchecked, so an Indeterminate node
            // becomes Checked and the user can never set Indeterminate directly.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Depth-first: every descendant receives the same state.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node == null || node.ParentNode == null)
            {
                return;
            }

            // The parent takes the shared state only when every sibling, the node itself included,
            // equals check; one differing sibling makes it Indeterminate. Example: checking B
            // under a parent whose other child A is already checked sets the parent to Checked.
            CheckState state = check;
            foreach (TreeListNode child in node.ParentNode.Nodes)
            {
                if (child.CheckState != check)
                {
                    state = CheckState.Indeterminate;
                    break;
                }
            }
            node.ParentNode.CheckState = state;
            // The recursion passes the original check, not the parent's new state, so a
            // grandparent compares its children with the leaf's state, and an Indeterminate parent
            // makes it Indeterminate too.
            SetCheckedParentNodes(node.ParentNode, check);
        }

        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter (key value 13) starts a search.
            if (e.KeyValue != 13)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.txt_Name.Text.Trim()))
            {
                return;
            }

            string nodeText = this.txt_Name.Text.Trim();
            // Search is by exact display name after trimming, and the first match in FindNode's
            // order gets the focus.
            TreeListNode findedNode = FindNode(tree_Site.Nodes, nodeText);
            if (findedNode == null)
            {
                XtraMessageBox.Show("站点 '" + nodeText + "' 不存在树形列表中!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.tree_Site.Focus();
                tree_Site.FocusedNode = findedNode;
            }

        }

        /// <summary>
        /// 递归树列表
        /// </summary>
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            TreeListNode findedNode = null;

            if (nodes == null || nodes.Count == 0)
            {
                return findedNode;
            }

            // Depth-first pre-order: a node is tested before its children and the loop stops at
            // the first hit, so with duplicate names the one reached first in that order is
            // returned.
            foreach (TreeListNode node in nodes)
            {
                if (node.GetValue(1) != null && node.GetValue(1).ToString() == nodeText)
                {
                    findedNode = node;
                }
                else
                {
                    findedNode = FindNode(node.Nodes, nodeText);
                }

                if (findedNode != null)
                {
                    break;
                }
            }
            return findedNode;
        }


        /// <summary>
        /// 网点树结构：是否展开
        /// </summary>
        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state, so its two texts must stay in step
            // with this comparison.
            if (this.sb_Open.Text == "展开")
            {
                tree_Site.ExpandAll();
                this.sb_Open.Text = "收缩";
            }
            else
            {
                tree_Site.CollapseAll();
                this.sb_Open.Text = "展开";
            }
        }

        /// <summary>
        /// 网点树结构：选择所有
        /// </summary>
        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            tree_Site.CheckAll();
        }

        /// <summary>
        /// 网点树结构：反选
        /// </summary>
        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            SelectInverse(tree_Site.Nodes);
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="nodes"></param>
        private void SelectInverse(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                // Only leaves are flipped, and each flip recomputes the ancestors through
                // SetCheckedParentNodes even when parent propagation was not enabled in the
                // constructor, so branch states follow their leaves.
                if (node.Nodes.Count == 0)
                {
                    node.Checked = !node.Checked;
                    SetCheckedParentNodes(node, node.CheckState);    //挂靠在父级上
                }
                else SelectInverse(node.Nodes);  //递归调用
            }
        }

        #region TreeSite3 受网点限制

        /// <summary>
        /// 受网点限制的树
        /// </summary>
        /// <param name="tl1"></param>
        private void LoadTreeBySite(TreeList tl1)
        {
            // Flag 8 builds from the rows the caller put in dt_siteData; the only other flag that
            // reaches here is 6, which reads all sites again through GetSite.
            DataTable dt = null;
            if (Flag == "8")
            {
                dt = dt_siteData;
            }
            else
            {
                dt = GetSite();
            }
            if (dt.Rows.Count > 0)
            {
                tree_Site.ClearNodes();
                tl1.BeginUnboundLoad();
                TreeListNode rootNode = null;
                // The top node shows the current user's BOOTSITE with code "0". When the user's
                // OWNER_SITE is not the head office, a node for it with the user's SITE_CODE is
                // nested below and becomes the parent for the levels that follow.
                TreeListNode rootNodeSite = tl1.AppendNode(new object[] { "0", BaseInfoCommon.CurrentUser.BOOTSITE }, rootNode);

                if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    rootNodeSite = tl1.AppendNode(new object[] { BaseInfoCommon.CurrentUser.SITE_CODE, BaseInfoCommon.CurrentUser.OWNER_SITE }, rootNodeSite);
                }

                // Three levels hang under the owner site by SUPERIOR_SITE name, with the head
                // office row excluded from the first, so sites deeper than three levels below the
                // owner site are not shown.
                DataRow[] datafatherSite = dt.Select(" SUPERIOR_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE + "' and SITE_NAME <> '总部'");
                foreach (DataRow dr1 in datafatherSite)
                {
                    TreeListNode currNode1 = tree_Site.AppendNode(new object[] { dr1["SITE_CODE"].ToString(), dr1["SITE_NAME"].ToString() }, rootNodeSite);
                    DataRow[] dataSon = dt.Select(" SUPERIOR_SITE='" + dr1["SITE_NAME"].ToString() + "' and SUPERIOR_SITE <> '总部'");
                    foreach (DataRow dr2 in dataSon)
                    {
                        TreeListNode currNode2 = tree_Site.AppendNode(new object[] { dr2["SITE_CODE"].ToString(), dr2["SITE_NAME"].ToString() }, currNode1);
                        DataRow[] dataSon2 = dt.Select(" SUPERIOR_SITE='" + dr2["SITE_NAME"].ToString() + "' and SUPERIOR_SITE <> '总部'");
                        foreach (DataRow dr3 in dataSon2)
                        {
                            TreeListNode currNode3 = tree_Site.AppendNode(new object[] { dr3["SITE_CODE"].ToString(), dr3["SITE_NAME"].ToString() }, currNode2);
                        }
                    }
                }
                tl1.EndUnboundLoad();
            }
        }

        #endregion

        #region 根据网点类型过滤网点树
        /// <summary>
        /// 根据网点类型树
        /// </summary>
        /// <param name="tl1"></param>
        private void LoadTreeByType(TreeList tl1)
        {
            tl1.ClearNodes();
            //有网点数据时处理
            if (dt_siteData != null && dt_siteData.Rows.Count > 0)
            {
                dt_siteData.TableName = "T_BASE_SITE_ALL";
                //开始载入
                tl1.BeginUnboundLoad();
                //顶级根结点
                DataRow[] dataRow = dt_siteData.Select(" SE_NAME='" + BaseSiteName + "'");
                if (dataRow.Length > 0)
                {
                    TreeListNode rootNode = null;
                    //添加总部 方法1:直接添加
                    TreeListNode currentNodeRoot = tl1.AppendNode(new object[] { dataRow[0]["SE_ID"].ToString(), dataRow[0]["SE_NAME"].ToString() }, rootNode);
                    //添加方式2:条件添加
                    DataRow[] getSiteRow = dt_siteData.Select(" TM_TYPENAME='财务中心'");
                    //添加第二层
                    for (int i = 0; i < getSiteRow.Length; i++)
                    {
                        //排除总部
                        if (getSiteRow[i]["SE_NAME"].ToString() == BaseSiteName)
                        {
                            continue;
                        }
                        TreeListNode currentNode = tl1.AppendNode(new object[] { getSiteRow[i]["SE_ID"].ToString(), getSiteRow[i]["SE_NAME"].ToString() }, currentNodeRoot);
                    }
                }
                //结束载入
                tl1.EndUnboundLoad();
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btn_Chose;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraTreeList.TreeList tree_Site;
        /// <summary>
        /// Columns are A_ID, AUTHORITY_NAME and A_LEVEL in that order, so the value arrays passed
        /// to AppendNode fill code, name and a third slot; only AUTHORITY_NAME is visible.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn AUTHORITY_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_LEVEL;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_TheAll;
        private DevExpress.XtraEditors.SimpleButton sb_SelectAll;
        private DevExpress.XtraEditors.SimpleButton sb_Open;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.CheckEdit CheckSite;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: wires the Load, check, key and button handlers, and starts CheckSite as
        /// checked, which enables propagation to child nodes by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Chose = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.tree_Site = new DevExpress.XtraTreeList.TreeList();
            this.A_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.AUTHORITY_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.A_LEVEL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.CheckSite = new DevExpress.XtraEditors.CheckEdit();
            this.sb_TheAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_SelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Open = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSite.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Chose
            // 
            this.btn_Chose.Location = new System.Drawing.Point(237, 431);
            this.btn_Chose.Name = "btn_Chose";
            this.btn_Chose.Size = new System.Drawing.Size(75, 23);
            this.btn_Chose.TabIndex = 2;
            this.btn_Chose.Text = "选\u3000择";
            this.btn_Chose.Click += new System.EventHandler(this.btn_Chose_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(319, 431);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "关\u3000闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // tree_Site
            // 
            this.tree_Site.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.tree_Site.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LawnGreen;
            this.tree_Site.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Red;
            this.tree_Site.Appearance.SelectedRow.Options.UseBackColor = true;
            this.tree_Site.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.tree_Site.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.A_ID,
            this.AUTHORITY_NAME,
            this.A_LEVEL});
            this.tree_Site.Dock = System.Windows.Forms.DockStyle.Top;
            this.tree_Site.Location = new System.Drawing.Point(2, 2);
            this.tree_Site.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_Site.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_Site.Name = "tree_Site";
            this.tree_Site.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_Site.OptionsView.ShowCheckBoxes = true;
            this.tree_Site.OptionsView.ShowColumns = false;
            this.tree_Site.OptionsView.ShowHorzLines = false;
            this.tree_Site.OptionsView.ShowIndicator = false;
            this.tree_Site.OptionsView.ShowVertLines = false;
            this.tree_Site.Size = new System.Drawing.Size(400, 385);
            this.tree_Site.TabIndex = 4;
            this.tree_Site.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tree_Site_BeforeCheckNode);
            this.tree_Site.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tree_Site_AfterCheckNode);
            // 
            // A_ID
            // 
            this.A_ID.Caption = "A_ID";
            this.A_ID.FieldName = "A_ID";
            this.A_ID.MinWidth = 86;
            this.A_ID.Name = "A_ID";
            this.A_ID.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.A_ID.Width = 145;
            // 
            // AUTHORITY_NAME
            // 
            this.AUTHORITY_NAME.Caption = "权限";
            this.AUTHORITY_NAME.FieldName = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.MinWidth = 86;
            this.AUTHORITY_NAME.Name = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.OptionsColumn.AllowEdit = false;
            this.AUTHORITY_NAME.Visible = true;
            this.AUTHORITY_NAME.VisibleIndex = 0;
            this.AUTHORITY_NAME.Width = 146;
            // 
            // A_LEVEL
            // 
            this.A_LEVEL.Caption = "A_LEVEL";
            this.A_LEVEL.FieldName = "A_LEVEL";
            this.A_LEVEL.Name = "A_LEVEL";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Controls.Add(this.tree_Site);
            this.panelControl1.Controls.Add(this.CheckSite);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(404, 423);
            this.panelControl1.TabIndex = 5;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(208, 398);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "搜索名称";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(259, 395);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(140, 20);
            this.txt_Name.TabIndex = 6;
            this.txt_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Name_KeyDown);
            // 
            // CheckSite
            // 
            this.CheckSite.EditValue = true;
            this.CheckSite.Location = new System.Drawing.Point(12, 393);
            this.CheckSite.Name = "CheckSite";
            this.CheckSite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.CheckSite.Properties.Caption = "包括下属网点";
            this.CheckSite.Size = new System.Drawing.Size(112, 19);
            this.CheckSite.TabIndex = 7;
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new System.Drawing.Point(155, 431);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new System.Drawing.Size(75, 23);
            this.sb_TheAll.TabIndex = 7;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new System.EventHandler(this.sb_TheAll_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new System.Drawing.Point(74, 431);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new System.Drawing.Size(75, 23);
            this.sb_SelectAll.TabIndex = 8;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new System.EventHandler(this.sb_SelectAll_Click);
            // 
            // sb_Open
            // 
            this.sb_Open.Location = new System.Drawing.Point(13, 431);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new System.Drawing.Size(38, 23);
            this.sb_Open.TabIndex = 9;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new System.EventHandler(this.sb_Open_Click);
            // 
            // FrmTreeSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 468);
            this.Controls.Add(this.sb_TheAll);
            this.Controls.Add(this.sb_SelectAll);
            this.Controls.Add(this.sb_Open);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Chose);
            this.Name = "FrmTreeSite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择网点";
            this.Load += new System.EventHandler(this.FrmTreeSite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSite.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
