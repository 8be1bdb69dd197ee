/*
 * Lets the operator force users offline in two ways: by selecting employee rows in the grid, or by
 * checking sites in the tree. Both paths build one notice record per target and send them together
 * to the server through saveTAB_NOTICE. On load, the site table is read from the local SQLite
 * store and feeds both the site picker and the tree; the employee grid is then filled by a server
 * query. The tree's check events and helper methods keep parent and child check boxes consistent
 * while the user works.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmLonginOutManage : BaseFrm
    {
       
        DataTable dt_data = new DataTable();//员工数据
        DataTable dt_dataSite = new DataTable();
        /// <summary>
        /// Stays null until Load reads the local "loginSiteOwner" table; the site picker and the
        /// site tree both read it.
        /// </summary>
        DataTable dt_Site = null; //站点数据
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmLonginOutManage()
        {
            InitializeComponent();
        }

        private void FrmLonginOutManage_Load(object sender, EventArgs e)
        {
            try
            {
                // Must run before BindTreeSite, which builds the tree from dt_Site.
                dt_Site = this.sqlitehelper.GetSqliteData("loginSiteOwner");
                if (Utility.GetRowCount(dt_Site) > 0)
                {
                    cbe_TS_ID.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                    // Sets the picker to the current user's site before BindGrid, so the first
                    // employee query is already filtered to that site.
                    cbe_TS_ID.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                this.BindGrid();
                this.BindTreeSite();
                gv_Employee.IndicatorWidth = 30;
            }
            catch (Exception ex)
            {
                // An exception here skips every remaining load step, so the grid or tree may stay
                // empty.
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }


        /// <summary>
        /// 搜索按钮
        /// </summary>
        public override void Serach()
        {
            // The toolbar search reruns the employee query with whatever filter values are
            // currently entered.
            BindGrid();
        }

        /// <summary>
        /// 绑定窗体数据
        /// </summary>
        public void BindGrid()
        {
            try
            {
                // Each non-blank filter is keyed by its control's Tag, e.g. code "E001" and site
                // "X" give {EMPLOYEE_CODE: E001, OWNER_SITE: X}. Blank fields are left out, so
                // they do not filter.
                Dictionary<string, string> dicPara = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_ECode.Text.Trim()))
                {
                    dicPara.Add(txt_ECode.Tag.ToString(), txt_ECode.Text.Trim());
                }

                // txt_EName is hidden in the designer, so this filter only applies if its text is
                // set in code.
                if (!string.IsNullOrWhiteSpace(txt_EName.Text.Trim()))
                {
                    dicPara.Add(txt_EName.Tag.ToString(), txt_EName.Text.Trim());
                }

                string temp = cbe_TS_ID.Text.Trim();
                if (!string.IsNullOrWhiteSpace(temp))
                {
                    dicPara.Add(cbe_TS_ID.Tag.ToString(), cbe_TS_ID.Text.Trim());
                }

                if (ck_ContainSubsite.Checked)
                {
                    // The subsite flag is added only when the box is checked; otherwise the key is
                    // absent.
                    dicPara.Add("qryType","1");
                }

                string inputValue = JsonConvertHelper.DicToTableJson(dicPara, "TAB_EMPLOYEE_QRY");//将dictionary集合转化为json数组
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.GB, MethodName.qrySubordinate_EMPLOYEESToTAB_EMPLOYEE, inputValue);
                // If the call fails, the grid keeps its previous rows and no message is shown.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_data = ds.Tables[0];
                    }
                    else
                    {
                        // Clearing keeps the bound table and its columns, so the grid shows zero
                        // rows instead of losing its schema.
                        dt_data.Clear();
                    }
                    // Sorting is cleared before rebinding so the new rows appear in server order.
                    this.gv_Employee.ClearSorting();
                    this.curDataSource1.DataSource = dt_data;
                    // Marks every loaded row as Unchanged, so the freshly bound data starts with
                    // no pending edits.
                    dt_data.AcceptChanges();
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 绑定TreeSite
        /// </summary>
        public void BindTreeSite()
        {
            if (Utility.GetRowCount(dt_Site)>0)
            {
                // ToTable(true, ...) keeps only distinct SITE_NAME/SUPERIOR_SITE pairs. A row
                // becomes the child of the row whose SITE_NAME equals its SUPERIOR_SITE.
                tree_Site.DataSource = (dt_Site).DefaultView.ToTable(true, new string[] { "SITE_NAME", "SUPERIOR_SITE" });
                tree_Site.ParentFieldName = "SUPERIOR_SITE";
                tree_Site.KeyFieldName = "SITE_NAME";
            }
        }

        /// <summary>
        /// 强制下线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LoginOut_Click(object sender, EventArgs e)
        {
            // The grid uses multi-select in cell mode, so selecting any cell in a row counts that
            // row as selected.
            if (gv_Employee.SelectedRowsCount < 1)
            {
                XtraMessageBox.Show("请选择一个员工进行此操作", "系统提示", MessageBoxButtons.OK);
                return;
            }
            if (XtraMessageBox.Show("确定要强制下线吗", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            int[] hs_row = gv_Employee.GetSelectedRows();
            List<Dictionary<string, string>> lishh_dicPara = new List<Dictionary<string, string>>();
            // Builds one notice per selected row; handles that yield no DataRow are skipped.
            foreach (int rowhandle in hs_row)
            {
                DataRow dr = gv_Employee.GetDataRow(rowhandle);
                if (dr != null)
                {
                    Dictionary<string, string> dicPara = new Dictionary<string, string>();
                    dicPara.Add("GUID", Guid.NewGuid().ToString());
                    dicPara.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicPara.Add("PERSON", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dicPara.Add("NOTICE_NAME", "下线通知");
                    dicPara.Add("TITLE", "强制下线");
                    dicPara.Add("NOTICE_DATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicPara.Add("BL_MUST_SEE", "0");
                    dicPara.Add("BL_MUST_REPLY", "0");
                    // Employee notices set ALLOW_RESTORE to "1", while site notices set it to "0".
                    dicPara.Add("ALLOW_RESTORE", "1");
                    dicPara.Add("CONTENT", "您与服务器已断开链接");
                    // The receiving site is wrapped in semicolons, e.g. site "A" becomes ";A;".
                    // SPECIFY_PERSON then narrows the notice to that one employee name.
                    dicPara.Add("REC_SITE",";"+ dr["OWNER_SITE"].ToString()+";");
                    dicPara.Add("SPECIFY_PERSON", dr["EMPLOYEE_NAME"].ToString());
                    lishh_dicPara.Add(dicPara);
                }
            }
            // All notices go out in one request, so the result message covers the whole batch, not
            // individual employees.
            string inputValue = JsonConvertHelper.DicToTableJson(lishh_dicPara, "TAB_NOTICE_ADD");
            System.Data.DataSet ds = HttpHelper.TransData(ServerName.GB, MethodName.saveTAB_NOTICE, inputValue);
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("操作成功", "系统提示", MessageBoxButtons.OK);
            }
            else {
                XtraMessageBox.Show("访问服务器失败", "系统提示", MessageBoxButtons.OK);
            }
        }



        /// <summary>
        /// 展开、收缩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button's own caption acts as the toggle state. Its text must stay in step with
            // these two literals.
            if (this.sb_Open.Text == "展开")
            {
                this.tree_Site.ExpandAll();
                this.sb_Open.Text = "收缩";
            }
            else
            {
                this.tree_Site.CollapseAll();
                this.sb_Open.Text = "展开";
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            this.tree_Site.CheckAll();
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            this.SelectInverse(this.tree_Site.Nodes);
        }

        /// <summary>
        /// 反选TreeSite
        /// </summary>
        /// <param name="nodes"></param>
        private void SelectInverse(TreeListNodes nodes)
        {
            // Only leaf nodes are flipped; parent nodes are then recomputed from their children by
            // SetCheckedParentNodes.
            foreach (TreeListNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    node.Checked = !node.Checked;
                    this.SetCheckedParentNodes(node, node.CheckState);//调用该方法，为了同步父类节点状态
                }
                else
                {
                    this.SelectInverse(node.Nodes);
                }
            }
        }

        /// <summary>
        /// 设置父节点选择状态
        /// </summary>
        /// <param name="node">当 前节点</param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node == null || node.ParentNode == null)
            {
                return;
            }
            // The parent takes the given state only if every sibling already has it; otherwise it
            // becomes Indeterminate. For example, children Checked and Unchecked with check =
            // Checked give Indeterminate.
            CheckState state = check;
            foreach (TreeListNode n in node.ParentNode.Nodes)
            {
                if (n.CheckState != check)
                {
                    state = CheckState.Indeterminate;
                    break;
                }
            }
            node.ParentNode.CheckState = state;
            // The recursion passes the leaf's original state, not the parent's computed one. An
            // Indeterminate parent therefore differs from it, which makes the grandparent
            // Indeterminate as well.
            this.SetCheckedParentNodes(node.ParentNode, check);
        }

        /// <summary>
        /// 设置子节点选择状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Pushes the same state to every descendant, depth first.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                this.SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        private void tree_Site_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // After the user checks a node, all of its descendants are set to match.
            this.SetCheckedChildNodes(e.Node, e.Node.CheckState);
        }

        private void tree_Site_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Forces a two-state toggle: Checked becomes Unchecked, and any other state, including
            // Indeterminate, becomes Checked.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// 按站点强制下线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LoginOutBySite_Click(object sender, EventArgs e)
        {
            // Every node in the returned list gets its own notice, whether it is a parent or a
            // leaf.
            List<TreeListNode> nodes = this.tree_Site.GetAllCheckedNodes();
            if (nodes.Count > 0)
            {

                List<Dictionary<string, string>> lishh_dicPara = new List<Dictionary<string, string>>();
                foreach (TreeListNode node in nodes)
                {
                    // Column 0 is the tree's only column, bound to SITE_NAME. Nodes with a blank
                    // name are skipped.
                    if (!string.IsNullOrWhiteSpace(node.GetValue(0).ToString()))
                    {
                        Dictionary<string, string> dicPara = new Dictionary<string, string>();
                        dicPara.Add("GUID", Guid.NewGuid().ToString());
                        dicPara.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dicPara.Add("PERSON", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dicPara.Add("NOTICE_NAME", "下线通知");
                        dicPara.Add("TITLE", "强制下线");
                        dicPara.Add("NOTICE_DATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dicPara.Add("BL_MUST_SEE", "0");
                        dicPara.Add("BL_MUST_REPLY", "0");
                        dicPara.Add("ALLOW_RESTORE", "0");
                        dicPara.Add("CONTENT", "您与服务器已断开链接");
                        // SPECIFY_PERSON "ALL" sends the notice to the whole site instead of to a
                        // named employee.
                        dicPara.Add("SPECIFY_PERSON", "ALL");
                        dicPara.Add("REC_SITE", ";"+node.GetValue(0).ToString()+";");
                        lishh_dicPara.Add(dicPara);
                    }
                }
                string inputValue = JsonConvertHelper.DicToTableJson(lishh_dicPara, "TAB_NOTICE_ADD");
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.GB, MethodName.saveTAB_NOTICE, inputValue);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("操作成功", "系统提示", MessageBoxButtons.OK);
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", "系统提示", MessageBoxButtons.OK);
                }
            }
            else
            {
                XtraMessageBox.Show("没有选择数据", "系统提示", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// 网点搜索回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; any other key is ignored.
            if (e.KeyValue != 13)
                return;
            if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
            {
                return;
            }
            string nodeText = this.txt_Name.Text.Trim();//搜索的节点名称
            // Focuses the first node in the depth-first walk whose name contains the entered text.
            TreeListNode _nodes = this.FindNode(this.tree_Site.Nodes, nodeText);
            if (_nodes == null)
            {
                XtraMessageBox.Show("站点 '" + nodeText + "' 不存在树形列表中!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The tree takes focus first so the focused node is visibly highlighted.
                this.tree_Site.Focus();
                this.tree_Site.FocusedNode = _nodes;
            }
        }

        /// <summary>
        /// Walks the nodes in order and tests each node's own name before its children. It descends
        /// into a node's children only when that node does not match, and stops at the first hit.
        /// The match uses string Contains, a case-sensitive substring test; searching "A" in a root
        /// with children "SiteA" and "SiteAB" returns "SiteA". It returns null for a null or empty
        /// collection, or when nothing matches.
        /// </summary>
        private TreeListNode FindNode(TreeListNodes nodes, string nodeText)
        {
            TreeListNode reT = null;
            if (nodes == null || nodes.Count == 0)
            {
                return reT;
            }
            foreach (TreeListNode node in nodes)
            {
                // A node whose column 0 value is null is never matched itself, but its children
                // are still searched.
                if (node.GetValue(0) != null && node.GetValue(0).ToString().Contains(nodeText))
                {
                    reT = node;
                }
                else
                {
                    reT = this.FindNode(node.Nodes, nodeText);
                }
                if (reT != null)
                {
                    break;
                }
            }
            return reT;
        }
    }
}
