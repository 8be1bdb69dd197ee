/****************************************************
    文件：FrmTreeContract.cs
    功能：业务分配-租赁-合同-业务员选择树
*****************************************************/
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmTreeContract : Form
    {
        private List<string> list = new List<string>();
        private List<string> list_id = new List<string>();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the employee rows from the last successful query, with EMPLOYEE_NAME rewritten to
        /// "name(code)"; sb_Choose_Click copies the selected rows from here, so it must stay in
        /// step with the tree.
        /// </summary>
        DataTable dt_Emp = new DataTable();

        public FrmTreeContract()
        {
            InitializeComponent();
        }

        DataTable h;
        /// <summary>
        /// Works both ways: the caller passes the earlier selection in through the constructor,
        /// Load checks the matching nodes, and sb_Choose_Click replaces it with the new selection.
        /// Closing the form any other way leaves the value that was passed in.
        /// </summary>
        public DataTable dt_result
        {
            get { return h; }
            set { h = value; }
        }

        public FrmTreeContract(DataTable dt)
        {
            InitializeComponent();
            dt_result = dt;
        }

        private void FrmSendSiteTree_Load(object sender, EventArgs e)
        {
            // The tree is filled first, so that CheckedNodes has nodes to match against.
            LoadTree(tree_Contract);
            if (Utility.GetRowCount(dt_result) > 0)
            {
                CheckedNodes();
            }
        }

        /// <summary>
        /// 加载树形列表
        /// </summary>
        /// <param name="tree"></param>
        private void LoadTree(DevExpress.XtraTreeList.TreeList tree)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The query is limited to the current user's OWNER_SITE and to one fixed
                // EMPLOYEE_TYPE value.
                dic.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("EMPLOYEE_TYPE", "承包区");
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_EMPLOYEE_QRY");
                DataSet ret = HttpHelper.TransData(ServerName.BusinessServer, MethodName.qryTAB_EMPLOYEE, json);
                // When the reply is not OK, dt_Emp keeps its earlier contents, which is the empty
                // initial table on first load, and the tree gets no data source.
                if (Utility.IsTranOK(ret))
                {
                    dt_Emp = ret.Tables[0];
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询出错：", ex);
                // After the error message, execution still falls through to the row check below,
                // with dt_Emp unchanged.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (Utility.GetRowCount(dt_Emp) > 0)
            {
                foreach (DataRow item in dt_Emp.Rows)
                {
                    // For example, name "Li" with code "007" becomes "Li(007)". This combined text
                    // is the tree key, the text FindNode searches, and the value that CheckedNodes
                    // and sb_Choose_Click compare against.
                    item["EMPLOYEE_NAME"] = item["EMPLOYEE_NAME"].ToString() + "(" + item["EMPLOYEE_CODE"].ToString() + ")";
                }
                // AcceptChanges is called so that the rewritten names count as original values
                // rather than pending edits.
                dt_Emp.AcceptChanges();
                // ToTable(true, ...) keeps only distinct combined names in a single column, so the
                // tree shows one node per name and has no parent field.
                tree.DataSource = dt_Emp.DefaultView.ToTable(true, "EMPLOYEE_NAME");
                tree.KeyFieldName = "EMPLOYEE_NAME";
            }
        }

        private void CheckedNodes()
        {
            foreach (DataRow dr in dt_result.Rows)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node1 in tree_Contract.Nodes)
                {
                    // Checking matches on exact text in column 0. The previous selection therefore
                    // must hold the combined "name(code)" form, which is what sb_Choose_Click
                    // produces.
                    if (node1.GetValue(0).ToString() == dr["EMPLOYEE_NAME"].ToString())
                    {
                        node1.Checked = true;
                    }
                    else
                    {
                        // Only one level of children is searched when the top-level node does not
                        // match.
                        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node2 in node1.Nodes)
                        {
                            if (node2.GetValue(0).ToString() == dr["EMPLOYEE_NAME"].ToString())
                            {
                                node2.Checked = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            tree_Contract.CheckAll();
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            SelectInverse(tree_Contract.Nodes);
        }

        private void SelectInverse(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    // Only leaves are flipped. After each flip the ancestors are recalculated from
                    // that leaf's new state.
                    node.Checked = !node.Checked;
                    SetCheckedParentNodes(node, node.CheckState);
                }
                else
                    SelectInverse(node.Nodes);
            }
        }

        private void sb_Choose_Click(object sender, EventArgs e)
        {
            // With no employee data the caller gets null, not an empty table.
            if (Utility.GetRowCount(dt_Emp) <= 0)
            {
                dt_result = null;
                this.Close();
                return;
            }
            // Clone copies only the schema, so the result table has the same columns as dt_Emp and
            // starts with no rows.
            DataTable dtsite = dt_Emp.Clone();
            List<TreeListNode> list = tree_Contract.GetAllCheckedNodes();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in list)
            {
                // Single quotes are doubled for the filter expression, so "O'Neil(1)" is sent as
                // 'O''Neil(1)'. If several rows share the combined name, only the first one is
                // imported.
                DataRow[] row = dt_Emp.Select("EMPLOYEE_NAME ='" + node.GetValue(0).ToString().Replace("'", "''") + "' ");
                if (row.Length > 0)
                {
                    dtsite.ImportRow(row[0]);
                }
            }
            dt_result = dtsite;
            this.Close();
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state: expand all and switch the caption,
            // or collapse all and switch it back.
            if (sb_Open.Text == "展开")
            {
                tree_Contract.ExpandAll();
                sb_Open.Text = "收缩";
            }
            else
            {
                tree_Contract.CollapseAll();
                sb_Open.Text = "展开";
            }
        }

        #region 树形父子节点选择相关

        /// <summary>
        /// 设置父节点中的子节点是否被选中，子节点全部选中，（后面）父节点也跟着选中，反之亦然
        /// </summary>
        /// <param name="node">当前节点</param>
        /// <param name="check">当前节点的状态</param>
        private void SetCheckedChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                // The whole subtree is pushed to the same state, depth first.
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// 设置子节点的父节点是否被选中
        /// </summary>
        /// <param name="node">当前节点</param>
        /// <param name="check">当前节点的状态</param>
        private void SetCheckedParentNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool bl = false;
                CheckState state;
                // The loop stops at the first sibling, the node itself included, whose state
                // differs from check. Then bl becomes true and the parent is marked Indeterminate;
                // otherwise the parent takes check.
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        bl = !bl;
                        break;
                    }
                }

                node.ParentNode.CheckState = bl ? CheckState.Indeterminate : check;
                // Higher ancestors are compared against the original check, not against the
                // parent's new state.
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        #endregion

       

        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)//回车键
            {
                // Input that is empty or whitespace only is ignored silently.
                if(string.IsNullOrEmpty(txt_Name.Text.Trim()))
                {
                    return;
                }
                else
                {
                    string name = txt_Name.Text.Trim();
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = FindNode(tree_Contract.Nodes, name);
                    if(node == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("业务员 '" + name + "' 不存在树形列表中!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The tree gets focus before FocusedNode is set, so the found node shows
                        // as the active row.
                        tree_Contract.Focus();
                        tree_Contract.FocusedNode = node;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first pre-order search that returns the first node whose column-0 text contains
        /// nodeText. The match is a case-sensitive substring, so "(007" finds "Li(007)". It returns
        /// null for a null or empty collection or when nothing matches.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode FindNode(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, string nodeText)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = null;
            if(null == nodes || nodes.Count == 0)
            {
                return node;
            }

            foreach(DevExpress.XtraTreeList.Nodes.TreeListNode n in nodes)
            {
                if(n.GetValue(0) != null && n.GetValue(0).ToString().Contains(nodeText))
                {
                    node = n;
                }
                else
                {
                    // A failed match goes down into the children. A hit there ends the loop
                    // through the break below.
                    node = FindNode(n.Nodes, nodeText);
                }

                if(node != null)
                {
                    break;
                }
            }

            return node;
           
        }

        /// <summary>
        /// 节点选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_DispList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Children are set first and ancestors after, so a parent's state is worked out from
            // the children as they stand after the change.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        /// <summary>
        /// 节点选中前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_DispList_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // A user click only ever toggles between Checked and Unchecked. A node that was
            // Indeterminate becomes Checked, so Indeterminate is only set in code by
            // SetCheckedParentNodes.
            e.State = (e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
        }
        
    }
}
