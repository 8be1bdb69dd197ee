/*
 * Shows the site hierarchy from the SQLite TAB_SITE table as a checkbox tree and returns the
 * checked sites as rows. On load, the table is read into dt_data. Its distinct name/superior pairs
 * are bound as a self-referencing tree, and any rows a caller placed in dt_result beforehand are
 * re-checked by name. Checking a node passes its state down to all descendants and recomputes each
 * ancestor as checked, unchecked or indeterminate; select-all, invert and name search act on the
 * same tree. Choosing copies the full dt_data row for each checked node into dt_result and closes
 * the form, so a caller reads dt_result after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data;

namespace TALTARIA
{
    public partial class FrmSendSiteTree : Form
    {
        List<string> list = new List<string>();
        List<string> list_id = new List<string>();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Selection a caller can hand in before showing, so those sites are pre-checked.
        /// sb_Choose_Click replaces it with rows of dt_data's schema; the close button leaves it
        /// unchanged.
        /// </summary>
        private DataTable _dtResult;
        public DataTable dt_result
        {
            get { return _dtResult; }
            set { _dtResult = value; }
        }
        /// <summary>
        /// Full site table; it is the source both for the tree and for the rows copied out on
        /// choose.
        /// </summary>
        private DataTable _dtData;
        public DataTable dt_data
        {
            get { return _dtData; }
            set { _dtData = value; }
        }

        public FrmSendSiteTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSendSiteTree_Load(object sender, EventArgs e)
        {
            dt_data = GetSite();
            if (Utility.GetRowCount(dt_data) > 0)
            {
                LoadTree(tree_DispList);
            }
            // Runs even when the tree was not bound, in which case there are no nodes to check.
            LoadCheckedState();
        }

        public DataTable GetSite()
        {
            // When the query yields no rows, dt_data keeps whatever it held before, and that
            // value, possibly null, is returned.
            DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE","");
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_data = dt;
            }
            return dt_data;
        }

        private void LoadTree(TreeList tree)
        {
            // ToTable(true, ...) keeps one row per distinct name/superior pair, so rows differing
            // only in other columns do not create duplicate nodes. ParentFieldName and
            // KeyFieldName then nest each site under the node whose SITE_NAME equals its
            // SUPERIOR_SITE.
            tree.DataSource = dt_data.DefaultView.ToTable(true, "SITE_NAME", "SUPERIOR_SITE");
            tree.ParentFieldName = "SUPERIOR_SITE";
            tree.KeyFieldName = "SITE_NAME";
            // Hides the second column, leaving the first, which every GetValue(0) call reads as
            // the site name, as the visible text.
            tree.Columns[1].Visible = false;
        }

        private void LoadCheckedState()
        {
            // For each preselected row, checks nodes whose name matches, with the first four
            // levels unrolled and deeper levels handled by SetCheckedByName. A matched node's own
            // children are not searched, so the same name below a matched node stays unchecked.
            if (dt_result != null && dt_result.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_result.Rows)
                {
                    foreach (TreeListNode node in tree_DispList.Nodes)
                    {
                        if (node.GetValue(0) != null && node.GetValue(0).ToString() == dr["SITE_NAME"].ToString())//第一层
                        {
                            node.Checked = true;
                        }
                        else
                        {
                            foreach (TreeListNode node1 in node.Nodes)
                            {
                                if (node1.GetValue(0) != null && node1.GetValue(0).ToString() == dr["SITE_NAME"].ToString())//第二层
                                {
                                    node1.Checked = true;
                                }
                                else
                                {
                                    foreach (TreeListNode node2 in node1.Nodes)
                                    {
                                        if (node2.GetValue(0) != null && node2.GetValue(0).ToString() == dr["SITE_NAME"].ToString())//第三层
                                        {
                                            node2.Checked = true;
                                        }
                                        else
                                        {
                                            foreach (TreeListNode node3 in node2.Nodes)
                                            {
                                                if (node3.GetValue(0) != null && node3.GetValue(0).ToString() == dr["SITE_NAME"].ToString())//第四层
                                                {
                                                    node3.Checked = true;
                                                }
                                                else
                                                {
                                                    SetCheckedByName(node3.Nodes, dr["SITE_NAME"].ToString());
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
        /// Depth-first check of every node in nodes whose first value equals name; as in
        /// LoadCheckedState, it does not descend into a node once that node matched.
        /// </summary>
        private void SetCheckedByName(TreeListNodes nodes, string name)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.GetValue(0) != null && node.GetValue(0).ToString() == name)
                {
                    node.Checked = true;
                }
                else
                {
                    SetCheckedByName(node.Nodes, name);
                }
            }
        }

        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            tree_DispList.CheckAll();
        }

        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            SelectInverse(tree_DispList.Nodes);
        }
        /// <summary>
        /// Toggles leaf nodes only, then rebuilds ancestor states from the toggled leaf's siblings.
        /// Example: a parent has leaf A checked and leaf B unchecked. A becomes unchecked and the
        /// parent is set unchecked, since B still matches; then B becomes checked and the parent
        /// turns indeterminate.
        /// </summary>
        private void SelectInverse(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    node.Checked = !node.Checked;
                    SetCheckedParentNodes(node, node.CheckState);
                }
                else
                    SelectInverse(node.Nodes);
            }
        }
        private void sb_Choose_Click(object sender, EventArgs e)
        {
            // With no site data there is nothing to map checked nodes back to, so the form closes
            // and dt_result keeps its prior value.
            if (dt_data == null || dt_data.Rows.Count == 0)
            {
                Close();
                return;
            }
            // Clone copies only the schema, so the result has dt_data's columns and only the
            // chosen rows.
            DataTable dt_clone = dt_data.Clone();
            List<TreeListNode> list = tree_DispList.GetAllCheckedNodes();
            foreach (TreeListNode node in list)
            {
                // Single quotes are doubled for the filter expression, so O'Neil becomes
                // 'O''Neil'. Only the first row with that name is imported, even if several match.
                DataRow[] dr = dt_data.Select("SITE_NAME= '" + node.GetValue(0).ToString().Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    dt_clone.ImportRow(dr[0]);
                }
            }
            dt_result = dt_clone;
            Close();
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state: the expand caption means the next
            // click expands all nodes and switches to the collapse caption, and vice versa.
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
        /// 递归选中下层节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Sets every descendant, not only the direct children, to the same state.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// 递归选中上层节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // Compares all of the parent's children, including node itself, against check: any
            // mismatch makes the parent indeterminate, otherwise the parent takes check. The
            // original check is passed upward, so once a parent turns indeterminate it differs
            // from check and every ancestor above it becomes indeterminate too.
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter (key value 13) starts a search; blank or whitespace-only text is ignored.
            if (e.KeyValue != 13)
            {
                return;
            }
            if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
            {
                return;
            }
            string sName = txt_Name.Text.Trim();
            TreeListNode tln = FindNode(tree_DispList.Nodes, sName);
            if (tln == null)
            {
                XtraMessageBox.Show("站点 '" + sName + "' 不存在树形列表中!", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            tree_DispList.Focus();
            tree_DispList.FocusedNode = tln;
        }

        /// <summary>
        /// Depth-first pre-order search that returns the first node whose first value equals
        /// nodeText. It returns null for a null or empty collection or when nothing matches, and
        /// the loop stops as soon as a match or recursive result is found.
        /// </summary>
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            TreeListNode oNode = null;

            if (nodes == null || nodes.Count == 0)
            {
                return oNode;
            }
            foreach (TreeListNode node in nodes)
            {
                //根目录
                if (node.GetValue(0) != null && node.GetValue(0).ToString() == nodeText)
                {
                    oNode = node;
                }
                else
                {
                    oNode = FindNode(node.Nodes, nodeText);
                }
                if (oNode != null)
                {
                    break;
                }
            }
            return oNode;
        }

        private void tree_DispList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Pushes the new state to every descendant, then recomputes the ancestors from this
            // node and its siblings.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void tree_DispList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Forces a two-state toggle: a checked node becomes unchecked, while an unchecked or
            // indeterminate one becomes checked. A click therefore never sets indeterminate
            // directly; only SetCheckedParentNodes does.
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }
    }
}
