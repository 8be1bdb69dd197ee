/*
 * Lists the roles flagged with R_BLARREARAGE = 1 in a grid and shows a checkable authority tree
 * beside it. The tree shows which authorities the focused role holds. On load it prepares the role
 * table's schema, fetches every authority into a tree up to three levels deep, then fetches the
 * flagged roles into the grid. Moving the grid focus queries that role's authority relations and
 * checks the matching nodes. The overridden Add and Modify commands open FrmRoleOpa with the
 * authority table; Delete removes a role and, when present, its relations. Checking a node by hand
 * cascades down to its descendants and recomputes every ancestor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmArrearsRoleAndLimitManage : BaseFrm
    {
        /// <summary>
        /// Role rows bound to the grid. They start with the local schema from CreateColumns;
        /// BindGrid replaces the table with the server's whenever the query returns rows.
        /// </summary>
        private DataTable dtRole = new DataTable();
        /// <summary>
        /// Authority rows sorted by A_LEVEL. They feed BindTree and are passed to FrmRoleOpa; the
        /// table stays empty until a query succeeds with a T_BASE_AUTHORITY table.
        /// </summary>
        private DataTable dtAuthority = new DataTable();

        public FrmArrearsRoleAndLimitManage()
        {
            InitializeComponent();
        }

        private void FrmArrearsRoleAndLimitManage_Load(object sender, EventArgs e)
        {
            // Order matters: the schema exists before any binding. The tree is built before the
            // grid so that a focused-row change raised while the grid fills finds the nodes
            // already in place.
            CreateColumns();
            BindTreeList();
            BindGrid();

        }

        /// <summary> 
        /// 角色GRID栏位
        /// </summary>
        private void CreateColumns()
        {
            // Typed columns are Double, and untyped ones default to string. This schema only
            // survives while the server returns no roles, since BindGrid otherwise swaps in the
            // server table.
            dtRole.Columns.Add("R_ID", Type.GetType("System.Double"));
            dtRole.Columns.Add("R_NAME");
            dtRole.Columns.Add("R_REMARK");
            dtRole.Columns.Add("CREATEID", Type.GetType("System.Double"));
            dtRole.Columns.Add("CREATER");
            dtRole.Columns.Add("CREATEDATE");
            dtRole.Columns.Add("CREATESITEID", Type.GetType("System.Double"));
            dtRole.Columns.Add("CREATESITE");
            dtRole.Columns.Add("CREATEDEPARTMENTID", Type.GetType("System.Double"));
            dtRole.Columns.Add("CREATEDEPARTMENT");
            dtRole.Columns.Add("CREATEPOSTID", Type.GetType("System.Double"));
            dtRole.Columns.Add("CREATEPOST");
            dtRole.Columns.Add("UPDATETIME");
            dtRole.Columns.Add("UPDATESTATUS", Type.GetType("System.Double"));
            dtRole.Columns.Add("R_SITEID", Type.GetType("System.Double"));          
            dtRole.Columns.Add("R_SITENAME");
            dtRole.Columns.Add("R_SITECODE");
            dtRole.Columns.Add("R_BLARREARAGE", Type.GetType("System.Double"));
        }
        /// <summary> 
        /// 绑定角色列表
        /// </summary> 
        public void BindGrid()
        {
            try
            {
                // The single filter R_BLARREARAGE = "1" limits the query to arrears roles,
                // matching the flag Add and Modify set on FrmRoleOpa.
                Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("R_BLARREARAGE", "1");
                string jsonValues = JsonConvertHelper.DicToTableJson(p, "T_BASE_ROLE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryT_BASE_ROLE, jsonValues);
                if (Utility.IsTranOK(ds))
                {
                    // With zero rows the current table is kept and only emptied, so the grid keeps
                    // its columns instead of binding to a table without them.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtRole.Rows.Clear();
                    }
                    else
                    {
                        dtRole = ds.Tables["T_BASE_ROLE"];
                    }
                }
                else
                {
                    // On a failed call the method returns before rebinding, so the grid keeps
                    // showing the previous rows.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Any filter is cleared before rebinding, and AcceptChanges marks the loaded rows
                // as unchanged, so freshly fetched data counts as the baseline.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtRole;
                dtRole.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询角色报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary> 
        /// 绑定TREELIST
        /// </summary> 
        public void BindTreeList()
        {
            try
            {
                // An empty parameter set requests every authority, not just one role's.
                Dictionary<string, string> p = new Dictionary<string, string>();
                string jsonValues = JsonConvertHelper.DicToTableJson(p, "T_BASE_AUTHORITY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryT_BASE_AUTHORITY, jsonValues);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    if (ds.Tables.Contains("T_BASE_AUTHORITY"))
                    {
                        dtAuthority = ds.Tables["T_BASE_AUTHORITY"];
                        DataView dv = dtAuthority.DefaultView;
                        if (dv.Count > 0)
                        {
                            // Sorting by A_LEVEL ascending and copying through ToTable puts
                            // level-1 rows first in dtAuthority's row order.
                            dv.Sort = "A_LEVEL Asc";
                        }
                        dtAuthority = dv.ToTable();
                    }
                }
                // This runs even when the query failed or came back empty, so the tree is rebuilt
                // from whatever dtAuthority held before.
                tl_ROLE_AUTHORITY.Nodes.Clear();
                BindTree(dtAuthority);
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询权限报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary> 
        /// 加载树节点
        /// </summary> 
        private void BindTree(DataTable dt)
        {
            // The tree is built for exactly three levels. Each A_LEVEL "1" row becomes a root,
            // rows whose A_PARAENTID equals its A_ID become children, and their matches become
            // grandchildren. For example, rows 10 (level 1), 11 (parent 10) and 12 (parent 11)
            // give 10 > 11 > 12. A deeper row, or one whose chain does not reach a level-1 row,
            // gets no node. Each level rescans the whole table.
            if (Utility.GetRowCount(dt) <= 0)
                return;

            // Begin/EndUnboundLoad batch the node appends so the tree is not redrawn for each one.
            tl_ROLE_AUTHORITY.BeginUnboundLoad();
            TreeListNode nparent = null;
            TreeListNode node;
            TreeListNode node1;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["A_LEVEL"].ToString().Equals("1"))
                {
                    // Values follow the tree's column order: A_ID, then A_NAME into the
                    // AUTHORITY_NAME column, then A_LEVEL. A null parent makes the node a root.
                    TreeListNode node0 = tl_ROLE_AUTHORITY.AppendNode(new object[] { dr["A_ID"].ToString(), dr["A_NAME"].ToString(), dr["A_LEVEL"].ToString() }, nparent);
                    foreach (DataRow dr1 in dt.Rows)
                    {
                        if (dr1["A_PARAENTID"].ToString().Equals(dr["A_ID"].ToString()))
                        {
                            node1 = tl_ROLE_AUTHORITY.AppendNode(new object[] { dr1["A_ID"].ToString(), dr1["A_NAME"].ToString(), dr1["A_LEVEL"].ToString() }, node0);
                            foreach (DataRow dr2 in dt.Rows)
                            {
                                if (dr2["A_PARAENTID"].ToString().Equals(dr1["A_ID"].ToString()))
                                {
                                    node = tl_ROLE_AUTHORITY.AppendNode(new object[] { dr2["A_ID"].ToString(), dr2["A_NAME"].ToString(), dr2["A_LEVEL"].ToString() }, node1);
                                }
                            }
                        }
                    }
                }
            }
            tl_ROLE_AUTHORITY.EndUnboundLoad();
        }


        /// <summary> 
        /// 选择父节点 子节点也被选上
        /// </summary> 
        private void tl_ROLE_AUTHORITY_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Descendants are set first, then ancestors, so each parent's state is worked out from
            // its children's updated states.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }
        //选择节点以后调用的方法，判断是否要全选或反选子节点
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // This recurses through every level below the node and gives each descendant the same
            // state.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        //选中子节点以后调用的方法，判断是否要全选或反选父节点
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // If any sibling, including the node itself, differs from the new state, the parent
            // becomes Indeterminate; otherwise it takes that state. For example, checking one of
            // three unchecked children makes the parent Indeterminate, and checking the third
            // makes it Checked. The recursion passes the original state upward, so an
            // Indeterminate parent also makes its own parent Indeterminate.
            if (node.ParentNode != null)
            {
                bool trayCheck = false;
                CheckState parentCheck;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    parentCheck = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(parentCheck))
                    {
                        trayCheck = !trayCheck;
                        break;
                    }
                }
                if (trayCheck)
                {
                    node.ParentNode.CheckState = CheckState.Indeterminate;
                }
                else
                {
                    node.ParentNode.CheckState = check;
                }
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        private void tl_ROLE_AUTHORITY_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // A click only toggles between Checked and Unchecked. A node shown as Indeterminate
            // therefore becomes Checked, and users can never set Indeterminate themselves.
            if (e.PrevState == CheckState.Checked)
            {
                e.State = CheckState.Unchecked;
            }
            else
            {
                e.State = CheckState.Checked;
            }
        }

        private void gv_LimitManage_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus change makes a server call to refresh the tree's checks for the new role.
            LoadFocuseRowTree();
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        public override void Delete()
        {
            try
            {
                // Istool is cleared on entry, before the row check, so it is false whether the
                // delete goes ahead, is cancelled or fails.
                Istool = false;
                DataRow gridRow = gv_LimitManage.GetFocusedDataRow();
                if (gridRow != null)
                {
                    if (XtraMessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        Dictionary<string, string> p = new Dictionary<string, string>();
                        p.Add("R_ID", gridRow["R_ID"].ToString());
                        string jsonValues = JsonConvertHelper.DicToTableJson(p, "T_BASE_AUTHORITYREL_QRY");
                        // The role's authority relations are looked up first to choose the save
                        // call. If any exist, the role and its relations are deleted together in
                        // one request; otherwise only the role is deleted. If this lookup fails,
                        // nothing is sent and no message is shown.
                        DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryT_BASE_AUTHORITYREL, jsonValues);
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds) > 0)
                            {
                                List<Dictionary<string, string>> listR = new List<Dictionary<string, string>>();
                                p = new Dictionary<string, string>();
                                p.Add("R_ID", gridRow["R_ID"].ToString());
                                listR.Add(p);

                                List<Dictionary<string, string>> listAT = new List<Dictionary<string, string>>();
                                p = new Dictionary<string, string>();
                                p.Add("R_ID", gridRow["R_ID"].ToString());
                                listAT.Add(p);

                                string jsonValues1 = JsonConvertHelper.DicToTableJson(listR, "T_BASE_ROLE_DEL", listAT, "T_BASE_AUTHORITYREL_DEL");
                                ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.saveT_BASE_ROLEAndT_BASE_AUTHORITYREL, jsonValues1);
                            }
                            else
                            {
                                p = new Dictionary<string, string>();
                                p.Add("R_ID", gridRow["R_ID"].ToString());
                                string jsonValues1 = JsonConvertHelper.DicToTableJson(p, "T_BASE_ROLE_DEL");
                                ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.saveT_BASE_ROLE, jsonValues1);
                            }
                            if (Utility.IsTranOK(ds))
                            {
                                XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                BindGrid();
                                // With no rows left, no focused-row change will refresh the tree.
                                // Rebuilding it gives fresh nodes, so the deleted role's checks do
                                // not stay on screen.
                                if (gv_LimitManage.DataRowCount == 0)
                                {
                                    BindTreeList();
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                }
                else
                {
                    XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("欠费角色删除报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 添加按钮
        /// </summary>
        public override void Add()
        {
            Istool = false;
            // Only users whose OWNER_SITE equals this exact site string may add. Any other value,
            // including differing whitespace, is refused.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                XtraMessageBox.Show("只能总部新增欠费角色！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Null row and null role table are passed for a new role, and R_BLARREARAGE = "1"
            // flags it as an arrears role so that BindGrid's filter lists it. The dialog is modal.
            FrmRoleOpa frm = new FrmRoleOpa(null, null, dtAuthority);
            frm.R_BLARREARAGE = "1";
            frm.Owner = this;
            frm.ShowDialog();
        }
        /// <summary>
        /// 修改按钮
        /// </summary>
        public override void Modify()
        {
            Istool = false;
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                XtraMessageBox.Show("只能总部修改欠费角色！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Unlike Add, this passes the focused row and dtRole along with the authority table.
            DataRow gridRow = gv_LimitManage.GetFocusedDataRow();
            if (gridRow != null)
            {
                FrmRoleOpa frm = new FrmRoleOpa(gridRow, dtRole, dtAuthority);
                frm.R_BLARREARAGE = "1";
                frm.Owner = this;
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void Export()
        {
            // The form's Name is passed to ExportData.
            curDataSource1.ExportData(Name);
        }

        /// <summary>  定位树焦点 </summary>
        public void LoadFocuseRowTree()
        {
            try
            {
                // Without a focused row nothing changes, so the checks from the previously focused
                // role remain.
                DataRow gridRow = gv_LimitManage.GetFocusedDataRow();
                if (gridRow != null)
                {
                    Dictionary<string, string> p = new Dictionary<string, string>();
                    p.Add("R_ID", gridRow["R_ID"].ToString());
                    string jsonValues = JsonConvertHelper.DicToTableJson(p, "T_BASE_AUTHORITYREL_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryT_BASE_AUTHORITYREL, jsonValues);
                    if (Utility.IsTranOK(ds))
                    {
                        // All checks are cleared once the relation query succeeds. If the result
                        // then has no T_BASE_AUTHORITYREL table, the tree stays fully unchecked.
                        UncheckNodes(tl_ROLE_AUTHORITY.Nodes);
                    }
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        if (ds.Tables.Contains("T_BASE_AUTHORITYREL"))
                        {
                            DataTable dt1 = ds.Tables["T_BASE_AUTHORITYREL"];
                            TreeListNodes nodes = tl_ROLE_AUTHORITY.Nodes;
                            // The walk covers the three levels BindTree creates, children before
                            // parents. Each node's state is set directly from whether its own A_ID
                            // appears in the relation rows, without the cascade used for hand
                            // checks, so no parent is shown Indeterminate. For example, relations
                            // {10, 12} check nodes 10 and 12 and leave 11 unchecked.
                            for (int i = 0; i < nodes.Count; i++)
                            {
                                for (int j = 0; j < nodes[i].Nodes.Count; j++)
                                {
                                    for (int k = 0; k < nodes[i].Nodes[j].Nodes.Count; k++)
                                    {
                                        for (int x = 0; x < dt1.Rows.Count; x++)
                                        {
                                            // A match checks the node and stops the scan. Each
                                            // non-matching row before it sets Unchecked, which the
                                            // earlier UncheckNodes call has already done.
                                            if (nodes[i].Nodes[j].Nodes[k].GetValue("A_ID").ToString().Equals(dt1.Rows[x]["A_ID"].ToString()))
                                            {
                                                nodes[i].Nodes[j].Nodes[k].CheckState = CheckState.Checked;
                                                break;
                                            }
                                            else
                                            {
                                                nodes[i].Nodes[j].Nodes[k].CheckState = CheckState.Unchecked;
                                            }

                                        }
                                        if (dt1.Rows.Count == 0)
                                        {
                                            nodes[i].Nodes[j].Nodes[k].CheckState = CheckState.Unchecked;
                                        }
                                    }
                                    for (int x = 0; x < dt1.Rows.Count; x++)
                                    {
                                        if (nodes[i].Nodes[j].GetValue("A_ID").ToString().Equals(dt1.Rows[x]["A_ID"].ToString()))
                                        {
                                            nodes[i].Nodes[j].CheckState = CheckState.Checked;
                                            break;
                                        }
                                        else
                                        {
                                            nodes[i].Nodes[j].CheckState = CheckState.Unchecked;
                                        }

                                    }
                                    if (dt1.Rows.Count == 0)
                                    {
                                        nodes[i].Nodes[j].CheckState = CheckState.Unchecked;
                                    }
                                }
                                for (int x = 0; x < dt1.Rows.Count; x++)
                                {
                                    if (nodes[i].GetValue("A_ID").ToString().Equals(dt1.Rows[x]["A_ID"].ToString()))
                                    {
                                        nodes[i].CheckState = CheckState.Checked;
                                        break;
                                    }
                                    else
                                    {
                                        nodes[i].CheckState = CheckState.Unchecked;
                                    }

                                }
                                if (dt1.Rows.Count == 0)
                                {
                                    nodes[i].CheckState = CheckState.Unchecked;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询角色权限报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This recurses to every depth, clearing each node before the three-level walk applies the
        /// role's checks.
        /// </summary>
        private void UncheckNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                n.CheckState = CheckState.Unchecked;
                UncheckNodes(n.Nodes);
            }
        }
        public override void Exit()
        {
            this.Close();
        }
    }
}
