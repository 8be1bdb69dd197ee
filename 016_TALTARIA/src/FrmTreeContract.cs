/*
 * Shows employees from a remote query as a checkbox tree and hands the ones the user checks back
 * to the caller as a DataTable. On load, LoadTree fills dt_Emp, rewrites each EMPLOYEE_NAME as
 * "name(code)" and binds the distinct names to the tree. CheckedNodes then re-checks any names
 * already in dt_result. A click on a checkbox runs BeforeCheckNode, which forces a two-state
 * toggle, and then AfterCheckNode, which pushes the new state down to the children and recomputes
 * the parents. The choose button maps the text of each checked node back to a dt_Emp row and
 * stores those rows in dt_result, so callers read dt_result after the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public class FrmTreeContract : Form
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tree_Contract;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.SimpleButton sb_Open;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Choose;
        private DevExpress.XtraEditors.SimpleButton sb_TheAll;
        private DevExpress.XtraEditors.SimpleButton sb_SelectAll;
        private System.ComponentModel.IContainer components = null;

        private List<string> list = new List<string>();
        private List<string> list_id = new List<string>();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmTreeContract()
        {
            InitializeComponent();
        }

        private DataTable k;
        /// <summary>
        /// Carries names in for pre-checking and carries the chosen rows out. It is null after
        /// choosing if no employees were loaded.
        /// </summary>
        public DataTable dt_result
        {
            get { return k; }
            set { k = value; }
        }

        /// <summary>
        /// Rows are matched against node values by EMPLOYEE_NAME text, so the names must already be
        /// in the "name(code)" form that LoadTree produces, such as a table this form returned
        /// earlier.
        /// </summary>
        public FrmTreeContract(DataTable dt)
        {
            InitializeComponent();
            this.dt_result = dt;
        }

        /// <summary>
        /// Holds every employee row from the last successful query. It stays empty if the query
        /// throws or is not OK, which leaves the tree unbound and makes choosing return null.
        /// </summary>
        private DataTable dt_Emp = new DataTable();

        private void FrmTreeContract_Load(object sender, EventArgs e)
        {
            // The tree must be bound before CheckedNodes runs, because CheckedNodes compares
            // against its nodes.
            LoadTree(tree_Contract);
            if (Utility.GetRowCount(dt_result) > 0)
            {
                CheckedNodes();
            }
        }

        private void LoadTree(DevExpress.XtraTreeList.TreeList tree)
        {
            try
            {
                // The filter is the current user's owner site plus a fixed employee type,
                // serialized to JSON for the service call.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dict.Add("EMPLOYEE_TYPE", "承包区");
                string JSON = JsonConvertHelper.DicToTableJson(dict, "TAB_EMPLOYEE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PSI_MRPService, MethodName.qryTAB_EMPLOYEE, JSON);

                if (Utility.IsTranOK(ds))
                {
                    dt_Emp = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // A failed query is logged and shown, and execution then falls through to here.
            // Binding happens only when rows exist.
            if (Utility.GetRowCount(dt_Emp) > 0)
            {
                foreach (DataRow dr in dt_Emp.Rows)
                {
                    // An employee N with code 07 becomes "N(07)". This keeps employees with the
                    // same name apart in the tree and lets sb_Choose find exactly one source row
                    // by node text.
                    dr["EMPLOYEE_NAME"] = dr["EMPLOYEE_NAME"].ToString() + "(" + dr["EMPLOYEE_CODE"].ToString() + ")";
                }
                // Marks the rewritten names as unchanged, so the table does not report them as
                // pending edits.
                dt_Emp.AcceptChanges();

                DataView view = dt_Emp.DefaultView;

                // ToTable with distinct set to true yields a one-column table in which each name
                // appears once.
                tree.DataSource = view.ToTable(true, "EMPLOYEE_NAME");

                tree.KeyFieldName = "EMPLOYEE_NAME";
            }
        }

        private void CheckedNodes()
        {
            // Only root nodes and their direct children are compared. A match only sets Checked
            // and never clears it.
            foreach (DataRow dr in dt_result.Rows)
            {
                foreach (TreeListNode node in tree_Contract.Nodes)
                {
                    if (node.GetValue(0).ToString() == dr["EMPLOYEE_NAME"].ToString())
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        foreach (TreeListNode cnode in node.Nodes)
                        {
                            if (cnode.GetValue(0).ToString() == dr["EMPLOYEE_NAME"].ToString())
                            {
                                cnode.Checked = true;
                            }
                        }
                    }
                }
            }
        }

        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            tree_Contract.CheckAll();
        }

        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            SelectInverse(tree_Contract.Nodes);
        }

        private void SelectInverse(TreeListNodes nodes)
        {
            // Only leaves are flipped. Each parent's state is rebuilt from its children through
            // SetCheckedParentNodes rather than being flipped itself.
            foreach (TreeListNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    node.Checked = !(node.Checked);
                    SetCheckedParentNodes(node, node.CheckState);
                }
                else
                    SelectInverse(node.Nodes);
            }
        }

        private void sb_Choose_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_Emp) <= 0)
            {
                dt_result = null;
                this.Close();
                return;
            }
            // Clone copies only the schema, so dt starts empty and has the same columns as dt_Emp.
            DataTable dt = dt_Emp.Clone();
            List<TreeListNode> checkedNodes = tree_Contract.GetAllCheckedNodes();
            foreach (var item in checkedNodes)
            {
                // Doubling single quotes keeps a name that contains an apostrophe from breaking
                // the filter expression. Only the first matching row is imported.
                DataRow[] drs = dt_Emp.Select("EMPLOYEE_NAME ='" + item.GetValue(0).ToString().Replace("'", "''") + "' ");
                if (drs.Length > 0)
                {
                    dt.ImportRow(drs[0]);
                }
            }

            dt_result = dt;

            this.Close();

        }


        private void sb_Open_Click(object sender, EventArgs e)
        {
            
            // The button's own caption acts as the expand or collapse state, so the caption and
            // the tree stay in step.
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

        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        ///<summary>
        /// 勾选子节点
        ///</summary>
        ///<param name="node">节点</param>
        ///<param name="check">节点是否勾选</param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Applies the state depth-first to every descendant, not just to direct children.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        ///<summary>
        /// 递归找出父节点,并勾选父节点
        ///</summary>
        ///<param name="node"></param>
        ///<param name="check"></param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // Example: a parent has children A (checked) and B (unchecked). After B is checked, no
            // sibling differs, so the parent becomes Checked. After A is unchecked, B still
            // differs, so the parent becomes Indeterminate. The recursion then compares each
            // ancestor's children against the same original state.
            if (node.ParentNode != null)
            {
                bool b = false;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
                    if ((!check.Equals(state)))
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
            // 13 is the Enter key code, so the search runs only when Enter is pressed, and blank
            // input is ignored.
            if (e.KeyValue != 13)
            {
                return;
            }

            if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
            {
                return;
            }
            string text = txt_Name.Text.Trim();
            TreeListNode fNode = FindNode(tree_Contract.Nodes, text);
            if (fNode == null)
            {
                XtraMessageBox.Show("业务员 '" + text + "' 不存在树形列表中!",ShowMessage.SystemTips,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
            else
            {
                tree_Contract.Focus();
                // Focusing the tree before setting FocusedNode makes the found node visibly
                // selected.
                tree_Contract.FocusedNode = fNode;
            }
        }

        ///<summary>
        /// 递归遍历,找指定节点
        ///</summary>
        ///<param name="nodes"></param>
        ///<param name="nodeText"></param>
        ///<returns></returns>
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            TreeListNode findNode = null;
            if (nodes == null || nodes.Count == 0)
            {
                return findNode;
            }

            foreach (TreeListNode node in nodes)
            {
                // Matches a substring with the case-sensitive String.Contains. The search runs in
                // pre-order and returns the first hit, so "N" can match "N(07)" or a longer name
                // that contains it.
                if (node.GetValue(0) != null && node.GetValue(0).ToString().Contains(nodeText))
                {
                    findNode = node;
                }
                else
                {
                    findNode = FindNode(node.Nodes, nodeText);
                }
                if (findNode != null)
                {
                    break;
                }
            }
            return findNode;
        }

        private void tree_Contract_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);            
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void tree_Contract_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
           // Checked goes to Unchecked, and both Unchecked and Indeterminate go to Checked, so a
           // user click never leaves a node in the third state.
           e.State =e.PrevState == CheckState.Checked? CheckState.Unchecked: CheckState.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Apart from layout, this wires the handlers that drive the form: Load, the two tree check
        /// events, Enter handling on the search box, and the five button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tree_Contract = new DevExpress.XtraTreeList.TreeList();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.sb_Open = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Choose = new DevExpress.XtraEditors.SimpleButton();
            this.sb_TheAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_SelectAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Contract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tree_Contract);
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(409, 420);
            this.panelControl1.TabIndex = 3;
            // 
            // tree_Contract
            // 
            this.tree_Contract.Dock = System.Windows.Forms.DockStyle.Top;
            this.tree_Contract.Location = new System.Drawing.Point(2, 2);
            this.tree_Contract.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_Contract.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_Contract.Name = "tree_Contract";
            this.tree_Contract.OptionsBehavior.Editable = false;
            this.tree_Contract.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_Contract.OptionsView.ShowCheckBoxes = true;
            this.tree_Contract.OptionsView.ShowColumns = false;
            this.tree_Contract.OptionsView.ShowHorzLines = false;
            this.tree_Contract.OptionsView.ShowIndicator = false;
            this.tree_Contract.OptionsView.ShowVertLines = false;
            this.tree_Contract.Size = new System.Drawing.Size(405, 375);
            this.tree_Contract.TabIndex = 5;
            this.tree_Contract.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tree_Contract_BeforeCheckNode);
            this.tree_Contract.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tree_Contract_AfterCheckNode);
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
            this.sb_Open.Location = new System.Drawing.Point(14, 426);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new System.Drawing.Size(38, 23);
            this.sb_Open.TabIndex = 12;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new System.EventHandler(this.sb_Open_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(326, 426);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(75, 23);
            this.sb_Close.TabIndex = 8;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Choose
            // 
            this.sb_Choose.Location = new System.Drawing.Point(236, 426);
            this.sb_Choose.Name = "sb_Choose";
            this.sb_Choose.Size = new System.Drawing.Size(75, 23);
            this.sb_Choose.TabIndex = 9;
            this.sb_Choose.Text = "选择";
            this.sb_Choose.Click += new System.EventHandler(this.sb_Choose_Click);
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new System.Drawing.Point(155, 426);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new System.Drawing.Size(75, 23);
            this.sb_TheAll.TabIndex = 10;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new System.EventHandler(this.sb_TheAll_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new System.Drawing.Point(74, 426);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new System.Drawing.Size(75, 23);
            this.sb_SelectAll.TabIndex = 11;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new System.EventHandler(this.sb_SelectAll_Click);
            // 
            // FrmTreeContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 458);
            this.Controls.Add(this.sb_Open);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Choose);
            this.Controls.Add(this.sb_TheAll);
            this.Controls.Add(this.sb_SelectAll);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTreeContract";
            this.Text = "业务员选择";
            this.Load += new System.EventHandler(this.FrmTreeContract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Contract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
