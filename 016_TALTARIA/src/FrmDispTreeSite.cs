/*
 * Lets the user pick dispatch sites from a checkable tree. On Load it fetches site rows from the
 * server into dt_data, builds a tree of area, range, city, site and secondary site from them, and
 * then checks the nodes whose text matches a DESTINATION_NAME already in dt_result. dt_result must
 * be set before Load for those nodes to be checked. While checkEdit1 is on, checking a node also
 * sets all of its descendants and recomputes its ancestors. The choose button copies the dt_data
 * rows matching the checked nodes into a new table with the same columns, stores it in dt_result
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
namespace TALTARIA
{
    public partial class FrmDispTreeSite : BaseFrm
    {
        public FrmDispTreeSite()
        {
            InitializeComponent();
        }

        private void FrmDispTreeSite_Load(object sender, EventArgs e)
        {
            // GetSite assigns dt_data itself when the call succeeds, so this assignment only
            // matters when it returns the old value.
            dt_data = GetSite();
            if (Utility.GetRowCount(dt_data) > 0)
            {
                // LoadCheckedState walks existing nodes, so it must run after LoadTree has built
                // them.
                this.LoadTree(tree_DispList);
                this.LoadCheckedState();
            }
        }

        /// <summary>
        /// 获取下属发货网点
        /// </summary>
        public DataTable GetSite()
        {
            // The dictionary stays empty, so no key/value pairs go into the request table.
            System.Collections.Generic.Dictionary<string, string> dicT = new System.Collections.Generic.Dictionary<string, string>();
            string jsonTable = JsonConvertHelper.DicToTableJson(dicT, "T_FINANCE_DISAREA_QRY");
            DataSet dsResult = HttpHelper.TransData(ServerName.K9GateWay, MethodName.qryDispatchSiteForTree, jsonTable);
            // Only Tables[0] of a successful result is used. On failure or an empty result,
            // dt_data keeps whatever it held before, possibly null.
            if (Utility.IsTranOK(dsResult))
            {
                if (Utility.GetRowCount(dsResult) > 0)
                {
                    dt_data = dsResult.Tables[0];
                }
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return dt_data;
        }

        /// <summary>
        /// 加载已选中的节点
        /// </summary>
        private void LoadCheckedState()
        {
            // dt_result may hold earlier choices. When it is null or empty, nothing is checked.
            if (dt_result != null && dt_result.Rows.Count > 0)
            {
                foreach (DataRow row in dt_result.Rows)
                {
                    // Matching is by text in column 0, so a node at any level with the same text
                    // is checked. The nesting covers the five levels LoadTree builds, and once a
                    // node matches, its descendants are not searched for that row.
                    foreach (TreeListNode node in tree_DispList.Nodes)
                    {
                        if (node.GetValue(0) != null && node.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                        {
                            node.Checked = true;
                        }
                        else
                        {
                            foreach (TreeListNode node2 in node.Nodes)
                            {
                                if (node2.GetValue(0) != null && node2.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                                {
                                    node2.Checked = true;
                                }
                                else
                                {
                                    foreach (TreeListNode node3 in node2.Nodes)
                                    {
                                        if (node3.GetValue(0) != null && node3.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                                        {
                                            node3.Checked = true;
                                        }
                                        else
                                        {
                                            foreach (TreeListNode node4 in node3.Nodes)
                                            {
                                                if (node4.GetValue(0) != null && node4.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                                                {
                                                    node4.Checked = true;
                                                }
                                                else
                                                {
                                                    foreach (TreeListNode node5 in node4.Nodes)
                                                    {
                                                        if (node5.GetValue(0) != null && node5.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                                                        {
                                                            node5.Checked = true;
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
            }
        }

        /// <summary>
        /// 加载树形数据
        /// </summary>
        /// <param type="TreeList" name="tree"></param>
        private void LoadTree(TreeList tree)
        {
            //排重获取区、大区、城市
            DataTable dtArea = dt_data.DefaultView.ToTable(true, new string[] { "AREA_NAME" });
            // ToTable(true, ...) keeps distinct combinations. For example, rows (A,R1,C1),
            // (A,R1,C2) and (A,R2,C1) give dtArea {A}, dtCity {(A,R1),(A,R2)} and dt_name with all
            // three.
            DataTable dtCity = dt_data.DefaultView.ToTable(true, new string[] { "AREA_NAME", "RANGE_NAME" });
            DataTable dt_name = dt_data.DefaultView.ToTable(true, new string[] { "AREA_NAME", "RANGE_NAME", "CITY" });
            //绑定树列表
            tree.ClearNodes();
            // BeginUnboundLoad and EndUnboundLoad bracket the appends, so the tree is not updated
            // once per node.
            tree.BeginUnboundLoad();
            // A null parent makes each area node a root node.
            TreeListNode noderoot = null;
            foreach (DataRow rowArea in dtArea.Rows)
            {
                // Each node stores the same text in both columns. GetValue(0) and GetValue(1)
                // elsewhere therefore read the same string, though only treeListColumn2 is
                // visible.
                TreeListNode nodeAreaName = tree.AppendNode(new object[] { rowArea["AREA_NAME"].ToString(), rowArea["AREA_NAME"].ToString() }, noderoot);
                foreach (DataRow rowCity in dtCity.Rows)
                {
                    if (rowCity["AREA_NAME"].ToString() == rowArea["AREA_NAME"].ToString())
                    {
                        TreeListNode nodeRagne = tree.AppendNode(new object[] { rowCity["RANGE_NAME"].ToString(), rowCity["RANGE_NAME"].ToString() }, nodeAreaName);
                        foreach (DataRow rowName in dt_name.Rows)
                        {
                            if (rowName["AREA_NAME"].ToString() == rowCity["AREA_NAME"].ToString() && rowName["RANGE_NAME"].ToString() == rowCity["RANGE_NAME"].ToString())
                            {
                                TreeListNode nodeCity = tree.AppendNode(new object[] { rowName["CITY"].ToString(), rowName["CITY"].ToString() }, nodeRagne);
                                foreach (DataRow rowSiteName in dt_data.Rows)
                                {
                                    // Rows whose TYPE is not 二级网点 become site nodes under their
                                    // city. Secondary rows are skipped here and attached in the
                                    // inner loop.
                                    if (rowSiteName["AREA_NAME"].ToString() == rowName["AREA_NAME"].ToString() && rowSiteName["RANGE_NAME"].ToString() == rowName["RANGE_NAME"].ToString() && rowSiteName["CITY"].ToString() == rowName["CITY"].ToString() && rowSiteName["TYPE"].ToString() != "二级网点")
                                    {
                                        TreeListNode nodeSiteName = tree.AppendNode(new object[] { rowSiteName["DESTINATION_NAME"].ToString(), rowSiteName["DESTINATION_NAME"].ToString() }, nodeCity);
                                        foreach (DataRow rowSiteName3 in dt_data.Rows)
                                        {
                                            // A secondary row is attached under every site whose
                                            // SITE_NAME equals its SUPERIOR_SITE, whatever its own
                                            // area, range or city. A row whose superior matches no
                                            // site gets no node.
                                            if (rowSiteName3["TYPE"].ToString() == "二级网点" && rowSiteName3["SUPERIOR_SITE"].ToString() == rowSiteName["SITE_NAME"].ToString())
                                            {
                                                TreeListNode nodeSiteName3 = tree.AppendNode(new object[] { rowSiteName3["DESTINATION_NAME"].ToString(), rowSiteName3["DESTINATION_NAME"].ToString() }, nodeSiteName);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            tree.EndUnboundLoad();
        }

        /// <summary>
        /// 选中树节点
        /// </summary>
        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search. Blank or whitespace-only input is ignored.
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
                {
                    return;
                }
                string nodeText = txt_Name.Text.Trim();
                // FindNode returns the first match in depth-first order, so when two nodes share a
                // name, only the earlier one can be reached this way.
                TreeListNode node = FindNode(tree_DispList.Nodes, nodeText);
                if (node == null)
                {
                    XtraMessageBox.Show("站点 '" + nodeText + "' 不存在树形列表中!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The tree is focused before FocusedNode is set, so the found node is shown as the
                // active one.
                tree_DispList.Focus();
                tree_DispList.FocusedNode = node;
            }
        }


        /// <summary>
        /// 查找站点是否存在树形列表中
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="nodeText"></param>
        /// <returns></returns>
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            // Returns the first node, in depth-first order, whose column 1 text equals nodeText
            // exactly. A null or empty collection yields null.
            TreeListNode find_node = null;
            if (nodes == null || nodes.Count == 0)
            {
                return find_node;
            }
            foreach (TreeListNode itemNode in nodes)
            {
                if (itemNode.GetValue(1) != null && itemNode.GetValue(1).ToString() == nodeText)
                {
                    find_node = itemNode;
                }
                else
                {
                    // Only a node that did not match is searched below, and the loop stops at the
                    // first non-null result.
                    find_node = FindNode(itemNode.Nodes, nodeText);
                }
                if (find_node != null)
                {
                    break;
                }
            }
            return find_node;
        }

        /// <summary>
        /// 展开/收缩树
        /// </summary>
        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the expand state: it shows 展开 while collapsed and 收缩
            // after ExpandAll.
            if (sb_Open.Text == "展开")
            {
                tree_DispList.ExpandAll();
                sb_Open.Text = "收缩";
            }
            else
            {
                tree_DispList.CollapseAll();
                sb_Open.Text = "展开";
            }
        }

        /// <summary>
        /// 全选树
        /// </summary>
        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            tree_DispList.CheckAll();
        }

        /// <summary>
        /// 反选树
        /// </summary>
        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            // Unlike the AfterCheckNode handler, this updates ancestors whether or not checkEdit1
            // is checked.
            SelectInverse(tree_DispList.Nodes);
        }

        /// <summary>
        /// 递归反选
        /// </summary>
        private void SelectInverse(TreeListNodes nodes)
        {
            // Only leaves are flipped, and parents are recomputed from them. For example, leaves
            // Checked and Unchecked under one parent become Unchecked and Checked. After the last
            // flip, the parent is set to Indeterminate.
            foreach (TreeListNode item in nodes)
            {
                if (item.Nodes.Count == 0)
                {
                    item.Checked = !item.Checked;
                    SetCheckedParentNodes(item, item.CheckState);
                }
                else
                    SelectInverse(item.Nodes);
            }
        }

        /// <summary>
        /// 选择下属发货网点
        /// </summary>
        private void sb_Choose_Click(object sender, EventArgs e)
        {
            // With no site data, the form closes and dt_result keeps its previous value.
            if (dt_data == null || dt_data.Rows.Count == 0)
            {
                this.Close();
                return;
            }
            // Clone copies only the columns, so dt starts empty but can take dt_data rows.
            DataTable dt = dt_data.Clone();
            // Checked area, range and city nodes usually have no matching DESTINATION_NAME row.
            // The dr.Length check below skips them.
            List<TreeListNode>  lisNode = tree_DispList.GetAllCheckedNodes();

            foreach (TreeListNode node in lisNode)
            {
                //选择是网点的数据
                DataRow[] dr = dt_data.Select("DESTINATION_NAME= '" + node.GetValue(0).ToString().Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    // Only the first matching row is imported. Two checked nodes with the same
                    // text import that row twice.
                    dt.ImportRow(dr[0]);
                }
            }
            this.dt_result = dt;
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 递归设置子节点的选中状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {

            // Recurses depth-first, so every descendant, not just direct children, gets the same
            // CheckState.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }


        /// <summary>
        /// 递归设置父节点的选中状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // A root node has no parent, which ends the recursion.
            if (node.ParentNode != null)
            {
                //兄弟节点中的状态
                bool b = false;
                //循环兄弟节点中的状态
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    // The loop includes the node itself. b turns true at the first sibling whose
                    // state differs from check.
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }

                //如果所有兄弟节点与当前设置的节点状态相同时，则让父节点与兄弟节点一致，否则，父节点为不确定状态
                node.ParentNode.CheckState = !b ? check : CheckState.Indeterminate;

                //递归.
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }


        private void tree_DispList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // With checkEdit1 off, nodes toggle on their own and ancestors and descendants are
            // left as they are.
            if (checkEdit1.Checked)
            {
                //判断节点的状态，选中状态为true，非选中状态为false  
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
                SetCheckedParentNodes(e.Node, e.Node.CheckState);
            }
        }

        private void tree_DispList_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            if (checkEdit1.Checked)
            {
                // Forces a two-state cycle while cascading: a Checked node becomes Unchecked, and
                // an Unchecked or Indeterminate node becomes Checked. AfterCheckNode then passes
                // that state to its descendants and ancestors.
                if (e.PrevState == CheckState.Checked)
                {
                    e.State = CheckState.Unchecked;
                }
                else
                {
                    e.State = CheckState.Checked;
                }
            }
        }
    }
}
