/*
 * Shows the sites read from TAB_SITE through SQLiteBusiness as a checkable province, city and site
 * tree, and returns the sites the user checks. Load fills dt_data and builds the tree. If the
 * caller has set dt_result before showing the form, Load then checks the nodes whose names appear
 * in it. The check handlers and the select-all and invert buttons keep parent boxes in step with
 * their children. Choose rebuilds dt_result from the checked nodes and closes, so the caller reads
 * dt_result after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
namespace TALTARIA
{
    public class FrmCenterTreeSite : Form
    {
        private PanelControl panelControl1;
        private TreeList tree_DispList;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private LabelControl lblName;
        private TextEdit txt_Name;
        private SimpleButton sb_Close;
        private SimpleButton sb_Choose;
        private SimpleButton sb_TheAll;
        private SimpleButton sb_SelectAll;
        private SimpleButton sb_Open;
        /// <summary>
        /// Serves as both input and output. Before Load, its SITE_NAME values say which nodes start
        /// checked. After Choose, it is replaced by a new table of the chosen rows. Closing with
        /// the Close button leaves it as the caller set it.
        /// </summary>
        private DataTable _dtResult;
        private DataTable _dtData;
        private SQLiteBusiness sqllite = new SQLiteBusiness();
        private System.ComponentModel.IContainer components = null;
 
        public FrmCenterTreeSite()
        {
            InitializeComponent();
        }

        public DataTable dt_result
        {
            get { return _dtResult; }
            set { _dtResult = value; }
        }

        public DataTable dt_data
        {
            get { return _dtData; }
            set { _dtData = value; }
        }

        private void FrmCenterTreeSite_Load(object sender, EventArgs e)
        {
            dt_data = GetSite();
            // When no site rows come back, the tree stays empty and nothing is pre-checked.
            if (Utility.GetRowCount(dt_data) > 0)
            {
                LoadTree(tree_DispList);
                LoadCheckedState();
            }
        }

        public DataTable GetSite()
        {
            // The result is stored in dt_data as well as returned, so calling this alone also
            // replaces the data that LoadTree and Choose use.
            dt_data = sqllite.GetSqliteData("TAB_SITE", " and TYPE='中心'");
            return dt_data;
        }

        /// <summary>
        /// 从传进来datatable中＝tb，匹配赋值树形目录
        /// </summary>
        private void LoadCheckedState()
        {
            // Matching compares the SITE_NAME text to column 0 at every level. A province or city
            // node whose text equals a SITE_NAME is checked too. When a node matches, its children
            // are not searched for that row.
            if (dt_result != null && dt_result.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_result.Rows)
                {
                    foreach (TreeListNode node in tree_DispList.Nodes)
                    {
                        if (node.GetValue(0) != null && node.GetValue(0).ToString() == dr["SITE_NAME"].ToString())
                        {
                            node.Checked = true;
                        }
                        else
                        {
                            foreach (TreeListNode node1 in node.Nodes)
                            {
                                if (node1.GetValue(0) != null && node1.GetValue(0).ToString() == dr["SITE_NAME"].ToString())
                                {
                                    node1.Checked = true;
                                }
                                else
                                {
                                    foreach (TreeListNode node2 in node1.Nodes)
                                    {
                                        if (node2.GetValue(0) != null && node2.GetValue(0).ToString() == dr["SITE_NAME"].ToString())
                                        {
                                            node2.Checked = true;
                                        }
                                        else
                                        {
                                            foreach (TreeListNode node3 in node2.Nodes)
                                            {
                                                if (node3.GetValue(0) != null && node3.GetValue(0).ToString() == dr["SITE_NAME"].ToString())
                                                {
                                                    node3.Checked = true;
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
        /// 绑定树形目录
        /// </summary>
        /// <param name="tree"></param>
        private void LoadTree(TreeList tree)
        {
            // Both tables hold distinct values. For rows (A,X,s1), (A,X,s2) and (A,Y,s3),
            // parentTable is {A} and childTable is {(A,X),(A,Y)}. The loops below then build
            // A→X→{s1,s2} and A→Y→{s3}.
            DataTable parentTable = dt_data.DefaultView.ToTable(true, new string[] { "PROVINCE" });
            DataTable childTable = dt_data.DefaultView.ToTable(true, new string[] { "PROVINCE", "CITY" });

            // The unbound-load bracket batches all the appends, so the tree updates once at
            // EndUnboundLoad rather than once per node.
            tree.ClearNodes();
            tree.BeginUnboundLoad();
            TreeListNode parentForRootNodes = null;

            foreach (DataRow parentRow in parentTable.Rows)
            {
                // Each node stores the same text in both columns. Column 0 is used for check
                // matching and by Choose, and column 1 is used by the name search.
                TreeListNode parent = tree.AppendNode(new object[] { parentRow["PROVINCE"].ToString(), parentRow["PROVINCE"].ToString() }, parentForRootNodes);

                foreach (DataRow childRow in childTable.Rows)
                {
                    if (childRow["PROVINCE"].ToString() == parentRow["PROVINCE"].ToString())
                    {
                        TreeListNode childPar = tree.AppendNode(new object[] { childRow["CITY"].ToString(), childRow["CITY"].ToString() }, parent);
                        //查item
                        foreach (DataRow ourChildRow in dt_data.Rows)
                        {
                            if (ourChildRow["PROVINCE"].ToString() == childRow["PROVINCE"].ToString() && ourChildRow["CITY"].ToString() == childRow["CITY"].ToString())
                            {
                                TreeListNode ourChildPar = tree.AppendNode(new object[] { ourChildRow["SITE_NAME"].ToString(), ourChildRow["SITE_NAME"].ToString() }, childPar);
                            }
                        }
                    }
                }
            }
            tree.EndUnboundLoad();
        }

        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search. The text must equal a node's column 1 text exactly after
            // trimming, with no partial match.
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
                {
                    return;
                }
                string str = txt_Name.Text.Trim();
                TreeListNode node = FindNode(tree_DispList.Nodes, str);
                if (node == null)
                {
                    XtraMessageBox.Show("站点 '" + str + "' 不存在树形列表中!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    tree_DispList.Focus();
                    // Focusing the tree before setting FocusedNode moves keyboard focus onto the
                    // found node.
                    tree_DispList.FocusedNode = node;
                }
            }
        }

        //递归查询TreeList
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            // Searches depth-first in node order and returns the first node whose column 1 text
            // equals nodeText, or null if none is found. An empty collection returns null at once.
            TreeListNode node1 = null;
            if ((nodes == null) || (nodes.Count == 0))
            {
                return node1;
            }
            foreach (TreeListNode node2 in nodes)
            {
                if (node2.GetValue(1) != null && (node2.GetValue(1).ToString() == nodeText))
                {
                    return node2;
                }
                node1 = FindNode(node2.Nodes, nodeText);
                if (node1 != null)
                {
                    break;
                }
            }
            return node1;
        }

        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button caption holds the toggle state, so the caption texts here and in
            // InitializeComponent must stay identical.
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

        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            tree_DispList.CheckAll();
        }

        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            SelectInverse(tree_DispList.Nodes);
        }

        /// <summary>
        /// Only leaves are flipped; parent nodes are recomputed from the leaves. Example: a city
        /// with s1 checked and s2 unchecked ends with s1 unchecked, s2 checked and the city
        /// Indeterminate.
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
            // With no data the form closes and dt_result is left unchanged.
            if (dt_data == null || dt_data.Rows.Count == 0)
            {
                Close();
                return;
            }

            // Clone copies only the schema, so the result has dt_data's columns but no rows until
            // the checked sites are imported.
            DataTable dtInsp = dt_data.Clone();
            // The checked list can include province and city nodes. Their names are looked up in
            // SITE_NAME as well, and they add a row only if a site has the same name.
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> list = tree_DispList.GetAllCheckedNodes();
                 foreach(DevExpress.XtraTreeList.Nodes.TreeListNode node in list){
                    // Single quotes are doubled so that the name is a valid string literal inside
                    // the DataTable.Select filter expression.
                    DataRow[] dr = dt_data.Select("SITE_NAME= '" + node.GetValue(0).ToString().Replace("'", "''") + "'");
                         if (dr.Length > 0)
                         {
                             // Only the first row with this SITE_NAME is imported for each checked
                             // node.
                             dtInsp.ImportRow(dr[0]);
                         }
                    }
     
            dt_result = dtInsp;
            this.Close();   
        }
        private void sb_Close_Click(object sender, EventArgs e)
        {
            Close();
        }


        #region  树形check设置
        //注意先填充父节点，之后填充子节点
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Recursively assigns the state to every descendant, depth-first.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }        

        //父节点的选中状态由其子节点确定：
        private void SetCheckedParentNodes(TreeListNode node,CheckState check)
        {
            // The parent takes the given state if all its children share it; otherwise it becomes
            // Indeterminate. The recursion passes the original state upward, so once a parent is
            // Indeterminate, each ancestor above it also becomes Indeterminate. It stops at a root
            // node.
            if (node.ParentNode != null)
            {
                bool b = false;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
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

        private void tree_DispList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // After a user check, the new state is pushed down to all descendants and then
            // recomputed for every ancestor.
            SetCheckedChildNodes(e.Node, e.Node.CheckState); 
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }
        private void tree_DispList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Makes clicks two-state: Checked becomes Unchecked, and any other state, including
            // Indeterminate, becomes Checked. The user therefore cannot click a node into
            // Indeterminate.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only treeListColumn2, which holds the column 1 values the search uses, is visible.
        /// treeListColumn1 stays hidden but holds the column 0 values used for checking and Choose.
        /// The tree is read-only apart from its checkboxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.tree_DispList = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.treeListColumn2 = new TreeListColumn();
            this.lblName = new LabelControl();
            this.txt_Name = new TextEdit();
            this.sb_Close = new SimpleButton();
            this.sb_Choose = new SimpleButton();
            this.sb_TheAll = new SimpleButton();
            this.sb_SelectAll = new SimpleButton();
            this.sb_Open = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_DispList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tree_DispList);
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(406, 420);
            this.panelControl1.TabIndex = 2;
            // 
            // tree_DispList
            // 
            this.tree_DispList.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.tree_DispList.Dock = DockStyle.Top;
            this.tree_DispList.Location = new Point(2, 2);
            this.tree_DispList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_DispList.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_DispList.Name = "tree_DispList";
            this.tree_DispList.OptionsBehavior.Editable = false;
            this.tree_DispList.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_DispList.OptionsView.ShowCheckBoxes = true;
            this.tree_DispList.OptionsView.ShowColumns = false;
            this.tree_DispList.OptionsView.ShowHorzLines = false;
            this.tree_DispList.OptionsView.ShowIndicator = false;
            this.tree_DispList.OptionsView.ShowVertLines = false;
            this.tree_DispList.Size = new Size(402, 375);
            this.tree_DispList.TabIndex = 5;
            this.tree_DispList.BeforeCheckNode += new CheckNodeEventHandler(this.tree_DispList_BeforeCheckNode);
            this.tree_DispList.AfterCheckNode += new NodeEventHandler(this.tree_DispList_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 30;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 89;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.MinWidth = 30;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new Point(208, 395);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(48, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "搜索名称";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new Point(259, 392);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new Size(140, 20);
            this.txt_Name.TabIndex = 3;
            this.txt_Name.KeyDown += new KeyEventHandler(this.txt_Name_KeyDown);
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new Point(317, 426);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new Size(75, 23);
            this.sb_Close.TabIndex = 7;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new EventHandler(this.sb_Close_Click);
            // 
            // sb_Choose
            // 
            this.sb_Choose.Location = new Point(236, 426);
            this.sb_Choose.Name = "sb_Choose";
            this.sb_Choose.Size = new Size(75, 23);
            this.sb_Choose.TabIndex = 8;
            this.sb_Choose.Text = "选择";
            this.sb_Choose.Click += new EventHandler(this.sb_Choose_Click);
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new Point(155, 426);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new Size(75, 23);
            this.sb_TheAll.TabIndex = 9;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new EventHandler(this.sb_TheAll_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new Point(74, 426);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new Size(75, 23);
            this.sb_SelectAll.TabIndex = 10;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new EventHandler(this.sb_SelectAll_Click);
            // 
            // sb_Open
            // 
            this.sb_Open.Location = new Point(13, 426);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new Size(38, 23);
            this.sb_Open.TabIndex = 11;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new EventHandler(this.sb_Open_Click);
            // 
            // FrmCenterTreeSite
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(406, 459);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Choose);
            this.Controls.Add(this.sb_TheAll);
            this.Controls.Add(this.sb_SelectAll);
            this.Controls.Add(this.sb_Open);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterTreeSite";
            this.Text = "分拨中心选择";
            this.Load += new EventHandler(this.FrmCenterTreeSite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_DispList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
