/*
 * Shows site records from a local SQLite table as a checkable hierarchy, lets the user tick sites,
 * and hands the ticked rows back through dt_result. On load the site rows are read into dt_data
 * and bound to the tree by name and superior name, and any rows already in dt_result are
 * pre-checked. Check clicks are forced to two states and, when the subordinate option is ticked,
 * spread to descendants and summed up into ancestors. Choosing copies the full data row of each
 * checked node into a new table that replaces dt_result before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public class FrmSendSiteTree : Form
    {
        private SimpleButton sb_Close;
        private SimpleButton sb_Choose;
        private SimpleButton sb_TheAll;
        private SimpleButton sb_SelectAll;
        private PanelControl panelControl1;
        private TreeList tree_DispList;
        private LabelControl lblName;
        private TextEdit txt_Name;
        private SimpleButton sb_Open;
        private CheckEdit CheckSite;

        /// <summary>
        /// Serves as both input and output: rows present when the form loads are pre-checked, and
        /// choosing replaces it with the checked rows; closing any other way leaves it unchanged.
        /// </summary>
        private DataTable resultTable;
        /// <summary>
        /// Full site rows from the last query that returned rows; the tree binds to a reduced copy,
        /// and choosing looks rows up here by SITE_NAME.
        /// </summary>
        private DataTable dataTable;
        List<string> list = new List<string>();
        List<string> list_id = new List<string>();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private IContainer components = null;

        public FrmSendSiteTree()
        {
            this.InitializeComponent();
        }

        public DataTable dt_result
        {
            get
            {
                return this.resultTable;
            }
            set
            {
                this.resultTable = value;
            }
        }

        public DataTable dt_data
        {
            get
            {
                return this.dataTable;
            }
            set
            {
                this.dataTable = value;
            }
        }

        /// <summary>
        /// Builds the tree only when the query gave rows, but restores checks regardless; with no
        /// tree nodes the restore loop finds nothing to check.
        /// </summary>
        private void FrmSendSiteTree_Load(object sender, EventArgs e)
        {
            dt_data = this.GetSite();
            if (Utility.GetRowCount(dt_data) > 0)
            {
                LoadTree(this.tree_DispList);
            }

            this.LoadCheckedState();
        }


        /// <summary>
        /// Queries site rows, excluding one type value; if the query returns no rows, dt_data keeps
        /// what it held before (null on first load) and that is what is returned.
        /// </summary>
        public DataTable GetSite()
        {
            DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE", " and type!='干线'");

            if (Utility.GetRowCount(dt) > 0)
            {
                dt_data = dt;
            }
            return dt_data;
        }


        /// <summary>
        /// Distinct (SITE_NAME, SUPERIOR_SITE) pairs give one node per pair; a row whose
        /// SUPERIOR_SITE equals another row's SITE_NAME becomes its child, e.g. B with superior A
        /// sits under A. The second column is hidden so only the name in column 0 shows.
        /// </summary>
        private void LoadTree(TreeList tree)
        {
            tree.DataSource = dt_data.DefaultView.ToTable(true, new string[] { "SITE_NAME", "SUPERIOR_SITE" });
            tree.ParentFieldName = "SUPERIOR_SITE";
            tree.KeyFieldName = "SITE_NAME";
            tree.Columns[1].Visible = false;
        }

        /// <summary>
        /// For each dt_result row, walks the top level and up to four levels of children, checking
        /// every node whose column 0 text equals the row's SITE_NAME; a match stops descent into
        /// that node's children for that row, and nodes below the fifth level are not visited.
        /// </summary>
        private void LoadCheckedState()
        {
            if (dt_result != null && dt_result.Rows.Count > 0)
            {
                foreach (DataRow row in dt_result.Rows)
                {
                    foreach (TreeListNode node in tree_DispList.Nodes)
                    {
                        if (node.GetValue(0) != null && node.GetValue(0).ToString() == row["SITE_NAME"].ToString())
                        {
                            node.Checked = true;
                        }
                        else
                        {
                            foreach (TreeListNode node1 in node.Nodes)
                            {
                                if (node1.GetValue(0) != null && node1.GetValue(0).ToString() == row["SITE_NAME"].ToString())
                                {
                                    node1.Checked = true;
                                }
                                else
                                {
                                    foreach (TreeListNode node2 in node1.Nodes)
                                    {
                                        if (node2.GetValue(0) != null && node2.GetValue(0).ToString() == row["SITE_NAME"].ToString())
                                        {
                                            node2.Checked = true;
                                        }
                                        else
                                        {
                                            foreach (TreeListNode node3 in node2.Nodes)
                                            {
                                                if (node3.GetValue(0) != null && node3.GetValue(0).ToString() == row["SITE_NAME"].ToString())
                                                {
                                                    node3.Checked = true;
                                                }
                                                else
                                                {
                                                    foreach (TreeListNode node4 in node3.Nodes)
                                                    {
                                                        if (node4.GetValue(0) != null && node4.GetValue(0).ToString() == row["SITE_NAME"].ToString())
                                                        {
                                                            node4.Checked = true;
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
        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            tree_DispList.CheckAll();
        }

        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            SelectInverse(tree_DispList.Nodes);

        }

        /// <summary>
        /// Flips only leaf nodes, then recomputes each leaf's ancestors, so parent states follow
        /// from their leaves; this runs whether or not the subordinate option is ticked.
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


        /// <summary>
        /// With no site data, closes without touching dt_result. Otherwise each checked node's name
        /// is matched in dt_data with single quotes doubled so the filter stays valid (a'b becomes
        /// 'a''b'); only the first matching row is imported, and the clone keeps dt_data's columns,
        /// so an empty selection yields an empty table of the same shape.
        /// </summary>
        private void sb_Choose_Click(object sender, EventArgs e)
        {
            if (dt_data == null || dt_data.Rows.Count == 0)
            {
                this.Close();
                return;
            }

            DataTable dt = dt_data.Clone();
            List<TreeListNode> list = tree_DispList.GetAllCheckedNodes();
            foreach (TreeListNode node in list)
            {
                DataRow[] Rows = dt_data.Select("SITE_NAME= '" + node.GetValue(0).ToString().Replace("'", "''") + "'");
                if (Rows.Length > 0)
                {
                    dt.ImportRow(Rows[0]);
                }
            }
            dt_result = dt;
            this.Close();
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button caption doubles as the expand/collapse state, so both caption strings here
        /// must match the one set in the designer.
        /// </summary>
        private void sb_Open_Click(object sender, EventArgs e)
        {
            if (this.sb_Open.Text == "展开")
            {
                this.tree_DispList.ExpandAll();
                this.sb_Open.Text = "收缩";
            }
            else
            {
                this.tree_DispList.CollapseAll();
                this.sb_Open.Text = "展开";
            }
        }

        /// <summary>
        /// Depth-first: assigns the state to every descendant, not only direct children.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// Compares every sibling of node, itself included, with check: any mismatch makes the
        /// parent Indeterminate, otherwise the parent takes check. E.g. checking B with sibling A
        /// already Checked makes the parent Checked; with A Unchecked it becomes Indeterminate.
        /// Higher levels also compare against the original check, so an Indeterminate parent makes
        /// every ancestor Indeterminate.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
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

        /// <summary>
        /// Runs only on Enter with non-blank text; the trimmed text must equal a node's column 0
        /// value exactly, and the first match found gets focus.
        /// </summary>
        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue != 13) return;

            if (string.IsNullOrEmpty(this.txt_Name.Text.Trim())) return;
            string str_SiteName = this.txt_Name.Text.Trim();
            TreeListNode node = FindNode(tree_DispList.Nodes, str_SiteName);
            if (node == null)
            {
                XtraMessageBox.Show("站点 '" + str_SiteName + "' 不存在树形列表中!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.tree_DispList.Focus();
            this.tree_DispList.FocusedNode = node;
        }

        /// <summary>
        /// Pre-order depth-first search with case-sensitive comparison; with duplicate names the
        /// node reached first wins, and null comes back when nothing matches.
        /// </summary>
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            TreeListNode node = null;
            if (nodes == null || nodes.Count == 0) return node; //也是递归出口

            foreach (TreeListNode item in nodes)
            {
                if (item.GetValue(0) != null && item.GetValue(0).ToString().Equals(nodeText))
                {
                    node = item;
                }
                else
                {
                    node = this.FindNode(item.Nodes, nodeText);
                }
                if (node != null)
                    break;
            }
            return node;
        }

        /// <summary>
        /// Propagation happens only when CheckSite is ticked; otherwise a click changes just the
        /// clicked node.
        /// </summary>
        private void tree_DispList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // 为子节点传递节点状态
            if (this.CheckSite.Checked)
            {
                SetCheckedChildNodes(e.Node, e.Node.CheckState);

                // 为父节点传递节点状态
                SetCheckedParentNodes(e.Node, e.Node.CheckState);
            }
        }

        /// <summary>
        /// Makes the click a two-state toggle: Checked goes to Unchecked, while Unchecked or
        /// Indeterminate goes to Checked, so a user click never leaves a node Indeterminate.
        /// </summary>
        private void tree_DispList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // 必须设置e.State
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sb_Close = new SimpleButton();
            this.sb_Choose = new SimpleButton();
            this.sb_TheAll = new SimpleButton();
            this.sb_SelectAll = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.CheckSite = new CheckEdit();
            this.tree_DispList = new TreeList();
            this.lblName = new LabelControl();
            this.txt_Name = new TextEdit();
            this.sb_Open = new SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.CheckSite.Properties)).BeginInit();
            ((ISupportInitialize)(this.tree_DispList)).BeginInit();
            ((ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new Point(324, 426);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new Size(75, 23);
            this.sb_Close.TabIndex = 3;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new EventHandler(this.sb_Close_Click);
            // 
            // sb_Choose
            // 
            this.sb_Choose.Location = new Point(234, 426);
            this.sb_Choose.Name = "sb_Choose";
            this.sb_Choose.Size = new Size(75, 23);
            this.sb_Choose.TabIndex = 4;
            this.sb_Choose.Text = "选择";
            this.sb_Choose.Click += new EventHandler(this.sb_Choose_Click);
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new Point(153, 426);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new Size(75, 23);
            this.sb_TheAll.TabIndex = 5;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new EventHandler(this.sb_TheAll_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new Point(72, 426);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new Size(75, 23);
            this.sb_SelectAll.TabIndex = 6;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new EventHandler(this.sb_SelectAll_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.CheckSite);
            this.panelControl1.Controls.Add(this.tree_DispList);
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(421, 420);
            this.panelControl1.TabIndex = 2;
            // 
            // CheckSite
            // 
            this.CheckSite.Location = new Point(12, 390);
            this.CheckSite.Name = "CheckSite";
            this.CheckSite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.CheckSite.Properties.Caption = "包括下属网点";
            this.CheckSite.Size = new Size(112, 19);
            this.CheckSite.TabIndex = 8;
            // 
            // tree_DispList
            // 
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
            this.tree_DispList.Size = new Size(417, 375);
            this.tree_DispList.TabIndex = 5;
            this.tree_DispList.BeforeCheckNode += new CheckNodeEventHandler(this.tree_DispList_BeforeCheckNode);
            this.tree_DispList.AfterCheckNode += new NodeEventHandler(this.tree_DispList_AfterCheckNode);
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
            // sb_Open
            // 
            this.sb_Open.Location = new Point(12, 426);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new Size(38, 23);
            this.sb_Open.TabIndex = 7;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new EventHandler(this.sb_Open_Click);
            // 
            // FrmSendSiteTree
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 462);
            this.Controls.Add(this.sb_Open);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Choose);
            this.Controls.Add(this.sb_TheAll);
            this.Controls.Add(this.sb_SelectAll);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSendSiteTree";
            this.Text = "寄件网点选择";
            this.Load += new EventHandler(this.FrmSendSiteTree_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.CheckSite.Properties)).EndInit();
            ((ISupportInitialize)(this.tree_DispList)).EndInit();
            ((ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
