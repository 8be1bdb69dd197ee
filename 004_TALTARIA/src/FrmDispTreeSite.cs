/*
 * Dialog that loads dispatch destinations from the contract server and shows them as a checkable
 * two-level tree of provinces and destination names, then hands the checked destinations back as a
 * DataTable. On Load, GetSite fills dt_data, LoadTree builds the nodes, and LoadCheckedState
 * re-checks nodes whose text matches DESTINATION_NAME rows already in dt_result, so a caller can
 * set dt_result before showing the form to preselect entries. Each check click is forced to a
 * plain toggle and then pushed down to descendants and up to ancestors. Choosing replaces
 * dt_result with the dt_data rows of the checked nodes; the Close button leaves dt_result
 * unchanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace TALTARIA
{
    public class FrmDispTreeSite : BaseFrm
    {
        public FrmDispTreeSite()
        {
            InitializeComponent();
        }
        #region 变量
        /// <summary>
        /// Serves as both input and output: its rows are read on Load to preselect nodes, and
        /// sb_Choose_Click replaces it with the chosen rows.
        /// </summary>
        public DataTable dt_result { get; set; }
        public DataTable dt_data { get; set; }
        List<string> list = new List<string>();
        List<string> list_id = new List<string>();
        #endregion
        #region 事件
        private void FrmDispTreeSite_Load(object sender, EventArgs e)
        {
            // GetSite assigns dt_data itself as well as returning it.
            dt_data = GetSite();
            // With no rows, the tree stays empty and no preselection is applied.
            if (Utility.GetRowCount(dt_data) > 0)
            {
                LoadTree(tree_DispList);
                LoadCheckedState();
            }
        }
        public DataTable GetSite()
        {
            // The dictionary is left empty, so the request carries no filter values.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string jsonComp = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
            DataSet ds_result = HttpHelper.TransData(ServerName.CONTRACTSERVER, MethodName.qryDispatchSiteForTree, jsonComp);
            if (Utility.IsTranOK(ds_result))
            {
                if (Utility.GetRowCount(ds_result) > 0)
                {
                    // Only the first table is used; on a failed or empty reply dt_data keeps its
                    // previous value, which is null on the first load.
                    dt_data = ds_result.Tables[0];
                }
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dt_data;
        }
        private void LoadCheckedState()
        {
            // Matches on node column 0, which LoadTree fills with the province or destination
            // name, and walks up to four nesting levels; LoadTree builds only two, so the deeper
            // loops find no children. Each continue skips searching below a node that has just
            // been checked.
            if (dt_result != null && dt_result.Rows.Count > 0)
            {
                foreach (DataRow row in dt_result.Rows)
                {
                    foreach (TreeListNode node in tree_DispList.Nodes)
                    {
                        if (node.GetValue(0) != null && node.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                        {
                            node.Checked = true;
                            continue;
                        }
                        foreach (TreeListNode node_City in node.Nodes)
                        {
                            if (node_City.GetValue(0) != null && node_City.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                            {
                                node_City.Checked = true;
                                continue;
                            }
                            foreach (TreeListNode node_Area in node_City.Nodes)
                            {
                                if (node_Area.GetValue(0) != null && node_Area.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                                {
                                    node_Area.Checked = true;
                                    continue;
                                }
                                foreach (TreeListNode node_Site in node_Area.Nodes)
                                {
                                    if (node_Site.GetValue(0) != null && node_Site.GetValue(0).ToString() == row["DESTINATION_NAME"].ToString())
                                    {
                                        node_Site.Checked = true;
                                        continue;
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
        private void LoadTree(TreeList tree)
        {
            // Gives one row per distinct province. Example: rows (A,x), (A,y), (B,z) yield
            // provinces A and B; A gets children x and y, B gets z.
            DataTable dt_province = dt_data.DefaultView.ToTable(true, new string[] { "PROVINCE" });
            // Clearing first stops a repeated load from duplicating nodes.
            tree.ClearNodes();
            tree.BeginUnboundLoad();
            TreeListNode node_Province = null;
            foreach (DataRow row_Province in dt_province.Rows)
            {
                // Both node values get the same text: column 0 is read by LoadCheckedState and
                // sb_Choose_Click, column 1 by FindNode.
                node_Province = tree.AppendNode(new object[] { row_Province["PROVINCE"].ToString(), row_Province["PROVINCE"].ToString() }, null);
                // Scans every data row per province, so the cost is provinces times rows.
                foreach (DataRow row_City in dt_data.Rows)
                {
                    if (row_City["PROVINCE"].ToString() == row_Province["PROVINCE"].ToString())
                    {
                        TreeListNode node_City = tree.AppendNode(new object[] { row_City["DESTINATION_NAME"].ToString(), row_City["DESTINATION_NAME"].ToString() }, node_Province);
                    }
                }
            }
            tree.EndUnboundLoad();
        }
        #endregion
        #region 方法
        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // 13 is the Enter key code, so the search runs only on Enter.
            if (e.KeyValue != 13) { return; }

            if (string.IsNullOrEmpty(txt_Name.Text.Trim())) { return; }

            string nodeText = txt_Name.Text.Trim();
            // Compares the trimmed text for exact, case-sensitive equality with a node's column 1.
            TreeListNode searchNode = this.FindNode(tree_DispList.Nodes, nodeText);
            if (searchNode == null)
            {
                XtraMessageBox.Show("站点 '" + nodeText + "' 不存在树形列表中!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                tree_DispList.Focus();
                tree_DispList.FocusedNode = searchNode;
            }
        }
        /// <summary>
        /// Depth-first search that checks each node before its children and returns the first
        /// match, or null.
        /// </summary>
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            TreeListNode finded = null;
            if (nodes == null || nodes.Count == 0) { return finded; }

            foreach (TreeListNode node in nodes)
            {
                if (node.GetValue(1) != null && node.GetValue(1).ToString() == nodeText)
                {
                    finded = node;
                }
                else
                {
                    finded = this.FindNode(node.Nodes, nodeText);
                }
                if (finded != null) { break; }
            }
            return finded;
        }
        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the expand/collapse state.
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
        /// Only leaf nodes are flipped; parent states are then recomputed from their children, not
        /// flipped themselves.
        /// </summary>
        private void SelectInverse(TreeListNodes nodes)
        {

            foreach (TreeListNode n in nodes)
            {
                //没有子节点
                if (n.Nodes.Count == 0)
                {
                    n.Checked = !n.Checked;
                    // After each leaf flips, its ancestors are updated from the current sibling
                    // states.
                    this.SetCheckedParentNodes(n, n.CheckState);
                }
                else SelectInverse(n.Nodes);//有孩子，则递归                          
            }

        }
        private void sb_Choose_Click(object sender, EventArgs e)
        {
            if (dt_data == null || dt_data.Rows.Count == 0)
            {
                this.Close();
                return;
            }
            // Clone copies the schema only, giving an empty table with dt_data's columns.
            DataTable dt_new = dt_data.Clone();
            // Province nodes are included when checked; their names are looked up in
            // DESTINATION_NAME like any other node and add a row only if a destination has the
            // same name.
            List<TreeListNode> allcheckedList = tree_DispList.GetAllCheckedNodes();
            foreach (TreeListNode node in allcheckedList)
            {
                // Single quotes are doubled so a name containing one does not break the Select
                // filter expression.
                DataRow[] rows = dt_data.Select("DESTINATION_NAME= '" + node.GetValue(0).ToString().Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    // Only the first row with that name is copied.
                    dt_new.ImportRow(rows[0]);
                }
            }

            dt_result = dt_new;
            this.Close();
        }
        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 树形
        private void tree_DispList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Forces a two-state toggle: a node that was Indeterminate becomes Checked, so a click
            // never leaves a node Indeterminate.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }
        //选中所有子节点
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Recurses into every descendant, giving each the same state.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                this.SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        //选中所有父节点 
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // The parent becomes Indeterminate if any child differs from check, otherwise it takes
            // check. Example: province A with x Checked and y Unchecked; checking y makes every
            // child Checked, so A becomes Checked. The recursion passes the original check upward,
            // not the parent's resulting state.
            if (node.ParentNode != null)
            {
                bool b = false;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    CheckState state = (CheckState)node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                this.SetCheckedParentNodes(node.ParentNode, check);
            }
        }//如果节点check为true,那么它的所有子节点time都设置为true,false相反

        /// <summary>
        /// Children are updated before parents, so the parent pass sees the new child states.
        /// </summary>
        private void tree_DispList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }
        #endregion

        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.SimpleButton sb_Open;
        private DevExpress.XtraEditors.SimpleButton sb_SelectAll;
        private DevExpress.XtraEditors.SimpleButton sb_TheAll;
        private DevExpress.XtraEditors.SimpleButton sb_Choose;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraTreeList.TreeList tree_DispList;
        /// <summary>
        /// treeListColumn1 is never made visible; only treeListColumn2, holding node value 1, is
        /// shown.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the tree's check events, the search box's KeyDown and each button's Click to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tree_DispList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.sb_Open = new DevExpress.XtraEditors.SimpleButton();
            this.sb_SelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_TheAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Choose = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(404, 420);
            this.panelControl1.TabIndex = 0;
            // 
            // tree_DispList
            // 
            this.tree_DispList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.tree_DispList.Dock = System.Windows.Forms.DockStyle.Top;
            this.tree_DispList.Location = new System.Drawing.Point(2, 2);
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
            this.tree_DispList.Size = new System.Drawing.Size(400, 375);
            this.tree_DispList.TabIndex = 5;
            this.tree_DispList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tree_DispList_BeforeCheckNode);
            this.tree_DispList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tree_DispList_AfterCheckNode);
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
            this.lblName.Location = new System.Drawing.Point(208, 395);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "搜索名称";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(259, 392);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(140, 20);
            this.txt_Name.TabIndex = 3;
            this.txt_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Name_KeyDown);
            // 
            // sb_Open
            // 
            this.sb_Open.Location = new System.Drawing.Point(11, 433);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new System.Drawing.Size(38, 23);
            this.sb_Open.TabIndex = 1;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new System.EventHandler(this.sb_Open_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new System.Drawing.Point(72, 433);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new System.Drawing.Size(75, 23);
            this.sb_SelectAll.TabIndex = 1;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new System.EventHandler(this.sb_SelectAll_Click);
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new System.Drawing.Point(153, 433);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new System.Drawing.Size(75, 23);
            this.sb_TheAll.TabIndex = 1;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new System.EventHandler(this.sb_TheAll_Click);
            // 
            // sb_Choose
            // 
            this.sb_Choose.Location = new System.Drawing.Point(234, 433);
            this.sb_Choose.Name = "sb_Choose";
            this.sb_Choose.Size = new System.Drawing.Size(75, 23);
            this.sb_Choose.TabIndex = 1;
            this.sb_Choose.Text = "选择";
            this.sb_Choose.Click += new System.EventHandler(this.sb_Choose_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(315, 433);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(75, 23);
            this.sb_Close.TabIndex = 1;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // FrmDispTreeSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 468);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Choose);
            this.Controls.Add(this.sb_TheAll);
            this.Controls.Add(this.sb_SelectAll);
            this.Controls.Add(this.sb_Open);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDispTreeSite";
            this.Text = "目的地选择";
            this.Load += new System.EventHandler(this.FrmDispTreeSite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_DispList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
