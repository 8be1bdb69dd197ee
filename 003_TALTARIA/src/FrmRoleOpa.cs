/*
 * Edits one role: its name, type and remark, the menu authorities it holds (a three-level
 * checkable tree), and five operation flags for each authority node. On load the tree is built
 * from the authority table passed in. In edit mode the role row is bound to the controls, the
 * role's authority links are fetched from the server, matching nodes are checked, and each link's
 * flags are stored in the node's Tag as the string "add,del,edit,query,send". Focusing a node
 * copies its Tag into the five check boxes, and changing a box writes them back into that Tag and
 * spreads the change. Saving gathers the checked nodes with their Tags, sends one insert or
 * delete-then-insert request, and refreshes the owning form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmRoleOpa : BaseFrm
    {
        /// <summary>
        /// The role being edited. Null means the form creates a new role: btn_save_Click takes its
        /// insert branch, and Load skips binding and loading links.
        /// </summary>
        DataRow uptRow = null;
        /// <summary>
        /// Sent unchanged as R_BLARREARAGE in the role record, but only by the two insert branches;
        /// the update branches leave it out.
        /// </summary>
        public string R_BLARREARAGE = "0";
        public string R_role = "0";
        /// <summary>
        /// Leaves uptRow null, so the form runs in create mode with the empty tables from the field
        /// initializers.
        /// </summary>
        public FrmRoleOpa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers run before this body, so these assignments replace the empty default
        /// tables. row may still be null, which keeps create mode; dt_role is handed to
        /// Utility.BindControl together with row, and dt_authority is the source for BindTree.
        /// </summary>
        public FrmRoleOpa(DataRow row, DataTable dt_role, DataTable dt_authority)
        {
            InitializeComponent();
            uptRow = row;
            dtRole = dt_role;
            dtAuthority = dt_authority;
        }

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Filled in Load with every TAB_SITE row; GetIfArrears searches it by site name and type.
        /// </summary>
        DataTable dt_siteAll = new DataTable();
        DataTable dtAuthority = new DataTable();
        DataTable dtRole = new DataTable();

        /// <summary>
        /// 绑定树
        /// </summary>
        /// <param name="dt"></param>
        private void BindTree(DataTable dt)
        {
            // Only rows with A_LEVEL "1" start a branch. A row whose A_PARAENTID equals a root's
            // A_ID becomes that root's child, and a row whose A_PARAENTID equals such a child's
            // A_ID becomes a grandchild. So the tree has at most three levels, and rows deeper
            // than that, or not linked to a level-1 row, are not shown. Each level rescans the
            // whole table, so the work grows with roots × rows × rows.
            if (Utility.GetRowCount(dt) <= 0)
            {
                return;
            }

            // Begin/EndUnboundLoad bracket the appends so the tree is updated once at the end
            // instead of after every node; the two calls must stay paired.
            tl_ROLE_AUTHORITY.BeginUnboundLoad();

            TreeListNode tln3, tln2, tln1;

            // tln3 is never reassigned, and passing a null parent appends the node at root level.
            tln3 = null;
            foreach (DataRow row in dt.Rows)
            {
                if (row["A_LEVEL"].ToString().Equals("1"))
                {
                    // Values follow the column order A_ID, AUTHORITY_NAME, A_LEVEL, and A_NAME
                    // fills AUTHORITY_NAME, the only visible column. Later code reads the id back
                    // with GetValue("A_ID").
                    tln2 = tl_ROLE_AUTHORITY.AppendNode(new object[] { row["A_ID"].ToString(), row["A_NAME"].ToString(), row["A_LEVEL"].ToString() }, tln3);

                    foreach (DataRow row2 in dt.Rows)
                    {
                        // Parent links are matched as strings, so ids match only when their text
                        // is identical.
                        if (row2["A_PARAENTID"].ToString().Equals(row["A_ID"].ToString()))
                        {
                            tln1 = tl_ROLE_AUTHORITY.AppendNode(new object[] { row2["A_ID"].ToString(), row2["A_NAME"].ToString(), row2["A_LEVEL"].ToString() }, tln2);

                            foreach (DataRow row1 in dt.Rows)
                            {
                                if (row1["A_PARAENTID"].ToString().Equals(row2["A_ID"].ToString()))
                                {
                                    tl_ROLE_AUTHORITY.AppendNode(new object[] { row1["A_ID"].ToString(), row1["A_NAME"].ToString(), row1["A_LEVEL"].ToString() }, tln1);
                                }
                            }
                        }
                    }
                }
            }

            tl_ROLE_AUTHORITY.EndUnboundLoad();
        }

        private void FrmRoleOpa_Load(object sender, EventArgs e)
        {
            txtR_Name.Focus();
            // Kept in dt_siteAll for the site lookups in GetIfArrears.
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE");
            // Single quotes are doubled so an owner site name that contains one stays inside the
            // quoted literal of the filter below.
            string ownerSite = BaseInfoCommon.CurrentUser.OWNER_SITE == null ? null : BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''");
            DataTable dtSite = sqlitehelper.GetSqliteData("TAB_SITE", "and SITE_NAME = '" + ownerSite + "'");
            // The center picker is configured with only the current user's own site row. When that
            // lookup finds nothing, the picker keeps its designer settings.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cbe_R_CENTER_NAME.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
            try
            {
                // Clearing first means the tree holds only the nodes built from dtAuthority.
                tl_ROLE_AUTHORITY.Nodes.Clear();
                BindTree(dtAuthority);
                // Only edit mode fills the fields and loads existing links; a new role starts with
                // every node unchecked and no Tags.
                if (uptRow != null)
                {
                    // The input controls carry column names in their Tag (R_NAME, R_REMARK,
                    // R_TYPE, R_CENTER_NAME), which match fields of the role row.
                    Utility.BindControl(dtRole, uptRow, this);

                    //根据角色ID查询角色权限关系表
                    #region  查询角色权限关系表

                    Dictionary<string, string> dicRel = new Dictionary<string, string>();
                    // The link query is filtered only by the role id.
                    dicRel.Add("R_ID", uptRow["R_ID"].ToString());

                    string json_qryTAB_RES = JsonConvertHelper.DicToTableJson(dicRel, "T_BASE_AUTHORITYREL_QRY");
                    DataSet qryDs = HttpHelper.TransData(ServerName.XFServer, MethodName.qryT_BASE_AUTHORITYREL, json_qryTAB_RES);
                    // A failed transfer, an empty reply or a reply without the T_BASE_AUTHORITYREL
                    // table leaves the tree as BindTree built it, with nothing checked.
                    if (Utility.IsTranOK(qryDs) && Utility.GetRowCount(qryDs) > 0)
                    {
                        if (qryDs.Tables.Contains("T_BASE_AUTHORITYREL"))
                        {
                            DataTable dtRel = qryDs.Tables["T_BASE_AUTHORITYREL"];
                            // This must run after BindTree, because it walks the nodes BindTree
                            // created.
                            TreeNodesCheck(dtRel);
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Failures from the server call, binding or tree build are logged and shown, and
                // the form stays open with whatever had loaded by then.
                LogHelper.Error("查询角色报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 遍历TreeList菜单节点并通过对应的权限表记录是否勾选
        /// </summary>
        /// <param name="dtRel">当前角色对应的权限表</param>
        private void TreeNodesCheck(DataTable dtRel)
        {
            // Children are handled before their parent at each level. For every node the links are
            // scanned in order: each row with a different A_ID sets the node Unchecked, and the
            // first matching row sets it Checked, stores that row's flags in Tag and stops the
            // scan. So a node ends Checked only if some link names it. Example: links with A_ID 5
            // and 9, node 9: row 0 sets Unchecked, then row 1 sets Checked and Tag. A parent's
            // state comes from its own link, not from its children. Unmatched nodes keep a null
            // Tag, which GetDisStringByNode reads as all zeros.
            TreeListNodes rootNodes = tl_ROLE_AUTHORITY.Nodes;
            for (int i = 0; i < rootNodes.Count; i++)
            {
                for (int j = 0; j < rootNodes[i].Nodes.Count; j++)
                {
                    for (int k = 0; k < rootNodes[i].Nodes[j].Nodes.Count; k++)
                    {
                        for (int l = 0; l < dtRel.Rows.Count; l++)
                        {
                            //如果已勾选项含当前节点，则看相关的对应关系集合中是否含当前节点
                            if ((rootNodes[i].Nodes[j].Nodes[k].GetValue("A_ID")).ToString().Equals(dtRel.Rows[l]["A_ID"].ToString()))
                            {
                                rootNodes[i].Nodes[j].Nodes[k].CheckState = CheckState.Checked;
                                rootNodes[i].Nodes[j].Nodes[k].Tag = GetDisStringByDataRow(dtRel.Rows[l]);
                                break;
                            }
                            else rootNodes[i].Nodes[j].Nodes[k].CheckState = CheckState.Unchecked;
                        }
                        //如果对应关系集合中不含该节点,表示对应菜单未做授权处理，需排除勾选
                        if (dtRel.Rows.Count == 0)
                        {
                            rootNodes[i].Nodes[j].Nodes[k].CheckState = CheckState.Unchecked;
                        }
                    }

                    for (int m = 0; m < dtRel.Rows.Count; m++)
                    {
                        if ((rootNodes[i].Nodes[j].GetValue("A_ID")).ToString().Equals(dtRel.Rows[m]["A_ID"].ToString()))
                        {
                            rootNodes[i].Nodes[j].CheckState = CheckState.Checked;
                            rootNodes[i].Nodes[j].Tag = GetDisStringByDataRow(dtRel.Rows[m]);
                            break;
                        }
                        else rootNodes[i].Nodes[j].CheckState = CheckState.Unchecked;
                    }
                    //如果对应关系集合中不含该节点,表示对应菜单未做授权处理，需排除勾选
                    if (dtRel.Rows.Count == 0)
                    {
                        rootNodes[i].Nodes[j].CheckState = CheckState.Unchecked;
                    }
                }

                for (int n = 0; n < dtRel.Rows.Count; n++)
                {
                    if ((rootNodes[i].GetValue("A_ID")).ToString().Equals(dtRel.Rows[n]["A_ID"].ToString()))
                    {
                        rootNodes[i].CheckState = CheckState.Checked;
                        rootNodes[i].Tag = GetDisStringByDataRow(dtRel.Rows[n]);
                        break;
                    }
                    else rootNodes[i].CheckState = CheckState.Unchecked;
                }
                //如果对应关系集合中不含该节点,表示对应菜单未做授权处理，需排除勾选
                if (dtRel.Rows.Count == 0)
                {
                    rootNodes[i].CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Builds the five-flag string in the fixed order add, delete, update, query, send.
        /// LoadBtnCheckState, UpdateParent/ChildNodeBtnCheckState, btn_CheckedChanged and
        /// GetDicByRel all use these positions. Any value other than "1" becomes "0", including
        /// DBNull, whose ToString is empty. Example: A_ADDINDEX 1, A_DELINDEX 0, others null gives
        /// "1,0,0,0,0". A null row returns null.
        /// </summary>
        private string GetDisStringByDataRow(DataRow drRel)
        {
            string strValue = null;

            if (drRel == null)
            {
                return strValue;
            }

            string strA_ADDINDEX = drRel["A_ADDINDEX"].ToString().Equals("1") ? "1" : "0";
            string strA_DELINDEX = drRel["A_DELINDEX"].ToString().Equals("1") ? "1" : "0";
            string strA_UPDATAINDEX = drRel["A_UPDATAINDEX"].ToString().Equals("1") ? "1" : "0";
            string strA_QUERYINDEX = drRel["A_QUERYINDEX"].ToString().Equals("1") ? "1" : "0";
            string strA_LIMITSEND = drRel["A_LIMITSEND"].ToString().Equals("1") ? "1" : "0";
            strValue = string.Join(",", new string[] { strA_ADDINDEX, strA_DELINDEX, strA_UPDATAINDEX, strA_QUERYINDEX, strA_LIMITSEND });

            return strValue;
        }

        private void LoadBtnCheckState(string disString)
        {
            if (string.IsNullOrEmpty(disString))
            {
                return;
            }
            // Trim removes only leading and trailing commas. A string that does not split into
            // exactly five parts is ignored, and the boxes keep their previous states.
            string[] disArray = disString.Trim(',').Split(',');
            if (disArray.Length != 5)
            {
                return;
            }
            // Each assignment raises CheckedChanged. tl_ROLE_AUTHORITY_AfterFocusNode clears
            // _isOnSaveState around this call so those events do not write back into the tree.
            ck_DisAdd.Checked = disArray[0].Equals("1");
            ck_DisDel.Checked = disArray[1].Equals("1");
            ck_DisEdit.Checked = disArray[2].Equals("1");
            ck_DisQuery.Checked = disArray[3].Equals("1");
            ck_DisPower.Checked = disArray[4].Equals("1");
        }

        private void SetBtnCheckState(CheckState state)
        {
            // The group also holds the two selection buttons; the type test skips them, so only
            // the five flag boxes change.
            foreach (object obj in groupControl1.Controls)
            {
                if (obj is CheckEdit)
                {
                    CheckEdit btn = obj as CheckEdit;
                    btn.CheckState = state;
                }
            }
        }

        /// <summary>
        /// Rewrites the node's whole Tag from all five boxes' current states, not only the box that
        /// changed, so the Tag always matches the panel. A null node is ignored.
        /// </summary>
        private void SaveBtnCheckState(TreeListNode node)
        {
            if (node == null)
            {
                return;
            }
            string strValue = null;

            string strA_ADDINDEX = ck_DisAdd.Checked ? "1" : "0";
            string strA_DELINDEX = ck_DisDel.Checked ? "1" : "0";
            string strA_UPDATAINDEX = ck_DisEdit.Checked ? "1" : "0";
            string strA_QUERYINDEX = ck_DisQuery.Checked ? "1" : "0";
            string strA_LIMITSEND = ck_DisPower.Checked ? "1" : "0";
            strValue = string.Join(",", new string[] { strA_ADDINDEX, strA_DELINDEX, strA_UPDATAINDEX, strA_QUERYINDEX, strA_LIMITSEND });

            node.Tag = strValue;
        }

        /// <summary>
        /// Sets one flag position in every ancestor's Tag, climbing by recursion until a node has
        /// no parent. An ancestor's own check state is not looked at, and an ancestor with no Tag
        /// starts from "0,0,0,0,0". Example: index 1, Unchecked, parent Tag "1,1,0,0,0" becomes
        /// "1,0,0,0,0", and then the grandparent is handled the same way. An index outside the
        /// parent's array stops the climb there.
        /// </summary>
        private void UpdateParentNodeBtnCheckState(TreeListNode currNode, int valueIndex, CheckState btnState)
        {
            TreeListNode parentNode = currNode.ParentNode;
            if (parentNode == null)
            {
                return;
            }
            string strDataRow = GetDisStringByNode(parentNode);
            string[] disArray = strDataRow.Split(',');
            if (valueIndex < 0 || valueIndex >= disArray.Length)
            {
                return;
            }
            string valueStr = btnState == CheckState.Checked ? "1" : "0";

            disArray[valueIndex] = valueStr;

            parentNode.Tag = string.Join(",", disArray);

            UpdateParentNodeBtnCheckState(parentNode, valueIndex, btnState);
        }

        /// <summary>
        /// Sets one flag position in every descendant that is not Unchecked, depth first. An
        /// Unchecked child is skipped together with its whole subtree, while Checked and
        /// Indeterminate children are updated. An index outside a child's array returns from this
        /// call, so that child's later siblings are not visited.
        /// </summary>
        private void UpdateChildNodeBtnCheckState(TreeListNode currNode, int valueIndex, CheckState btnState)
        {
            if (currNode.Nodes.Count <= 0)
            {
                return;
            }

            foreach (TreeListNode node in currNode.Nodes)
            {
                if (node.CheckState == CheckState.Unchecked)
                {
                    continue;
                }
                string strDataRow = GetDisStringByNode(node);
                string[] disArray = strDataRow.Split(',');
                if (valueIndex < 0 || valueIndex >= disArray.Length)
                {
                    return;
                }
                string valueStr = btnState == CheckState.Checked ? "1" : "0";

                disArray[valueIndex] = valueStr;

                node.Tag = string.Join(",", disArray);

                UpdateChildNodeBtnCheckState(node, valueIndex, btnState);
            }
        }

        private string GetDisStringByNode(TreeListNode node)
        {
            string strValue = null;

            if (node == null)
            {
                return strValue;
            }

            // A node that never received flags (no link row, never edited) counts as having all
            // five flags cleared.
            if (node.Tag == null)
            {
                strValue = "0,0,0,0,0";
            }
            else
            {
                strValue = node.Tag.ToString();
            }

            return strValue;
        }

        /// <summary>
        /// Builds one link record: R_ID, A_ID and the five flag columns. Null ids return null, and
        /// callers then skip the id. Flags come from disString only when it splits into exactly
        /// five parts; otherwise the dictionary still has two entries, so the Count check adds five
        /// "0" values. Example: "1,0" has two parts, so the record gets all zeros; "1,0,0,1,0"
        /// gives seven entries and the fallback is skipped.
        /// </summary>
        private Dictionary<string, string> GetDicByRel(string r_id, string a_id, string disString)
        {
            if (r_id == null || a_id == null)
            {
                return null;
            }

            Dictionary<string, string> relDic = new Dictionary<string, string>();
            relDic.Add("R_ID", r_id);
            relDic.Add("A_ID", a_id);
            if (disString != null)
            {
                string[] disArray = disString.Split(',');
                if (disArray.Length == 5)
                {
                    relDic.Add("A_ADDINDEX", disArray[0]);
                    relDic.Add("A_DELINDEX", disArray[1]);
                    relDic.Add("A_UPDATAINDEX", disArray[2]);
                    relDic.Add("A_QUERYINDEX", disArray[3]);
                    relDic.Add("A_LIMITSEND", disArray[4]);
                }
            }
            if (relDic.Count != 7)
            {
                relDic.Add("A_ADDINDEX", "0");
                relDic.Add("A_DELINDEX", "0");
                relDic.Add("A_UPDATAINDEX", "0");
                relDic.Add("A_QUERYINDEX", "0");
                relDic.Add("A_LIMITSEND", "0");
            }
            return relDic;
        }

        private void tl_ROLE_AUTHORITY_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // A click cascades: first every descendant takes the node's new state, then each
            // ancestor is recomputed from its children.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void tl_ROLE_AUTHORITY_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Clicks only toggle between Checked and Unchecked, so a click on an Indeterminate
            // node, whose PrevState is not Checked, makes it Checked; Indeterminate comes only
            // from SetCheckedParentNodes.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Depth first: each child is set and then its own subtree, down to the leaves.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// The parent takes the same state when every child (the clicked node included) equals
        /// check; otherwise it becomes Indeterminate. b flips only once, because of the break. The
        /// recursion passes the original check value up, not the parent's new state. Example:
        /// siblings Checked and Unchecked, node checked: the parent becomes Indeterminate, so at
        /// the next level a child differs from Checked and the grandparent also becomes
        /// Indeterminate.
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
        /// 保存角色及角色权限关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                //校验不能为空值的项
                if (string.IsNullOrWhiteSpace(txtR_Name.Text.Trim()))
                {
                    XtraMessageBox.Show(lbl_Rolename.Text + "不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtR_Name.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbx_R_TYPE.Text.Trim()))
                {
                    XtraMessageBox.Show(lbl_Dep.Text + "不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbx_R_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbe_R_CENTER_NAME.Text.Trim()))
                {
                    XtraMessageBox.Show(lbl_SiteName.Text + "不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbe_R_CENTER_NAME.Focus();
                    return;
                }

                // A leaf is collected only when it is Checked. A middle node or root is collected
                // when it is Checked or when anything below it was collected, so an Indeterminate
                // parent is still saved with its checked leaves. A_IDS lists children before their
                // parent. Example: root 1, child 10, checked leaves 100 and 101 give
                // "100,101,10,1,". dicDis maps each collected id to that node's flag string.
                string A_IDS = string.Empty;
                Dictionary<string, string> dicDis = new Dictionary<string, string>();
                TreeListNodes rootNodes = tl_ROLE_AUTHORITY.Nodes;
                foreach (TreeListNode tn in rootNodes)
                {
                    string A_ID3s = string.Empty;
                    foreach (TreeListNode tn2 in tn.Nodes)
                    {
                        string A_ID1s = string.Empty;

                        foreach (TreeListNode tn1 in tn2.Nodes)
                        {
                            if (tn1.Checked)
                            {
                                A_ID1s += tn1.GetValue("A_ID").ToString() + ",";
                                // A_ID values must be unique across the tree: Dictionary.Add
                                // throws on a repeated key, and the outer catch then logs and
                                // shows the error.
                                dicDis.Add(tn1.GetValue("A_ID").ToString(), GetDisStringByNode(tn1));
                            }
                        }

                        if (tn2.Checked || !string.IsNullOrWhiteSpace(A_ID1s))
                        {
                            A_ID3s = A_ID3s + A_ID1s + tn2.GetValue("A_ID").ToString() + ",";
                            dicDis.Add(tn2.GetValue("A_ID").ToString(), GetDisStringByNode(tn2));
                        }
                    }

                    if (tn.Checked || !string.IsNullOrWhiteSpace(A_ID3s))
                    {
                        A_IDS = A_IDS + A_ID3s + tn.GetValue("A_ID").ToString() + ",";
                        dicDis.Add(tn.GetValue("A_ID").ToString(), GetDisStringByNode(tn));
                    }
                }
                // Removing the trailing comma keeps Split from producing an empty id. With nothing
                // collected A_IDS stays empty, which selects the branches that save no links.
                A_IDS = A_IDS.TrimEnd(',');

                DataSet dsRet = new DataSet();
                if (uptRow == null)
                {
                    #region  Insert到T_BASE_ROLE角色表

                    //获取当前序列值SEQUENCE_VALUE
                    Dictionary<string, string> dicSequenceWhere = new Dictionary<string, string>();
                    // The new role's id is read from the sequence table row for T_BASE_ROLE.
                    dicSequenceWhere.Add("TABLE_NAME", "T_BASE_ROLE");
                    dicSequenceWhere.Add("SEQUENCE_NAME", "SEQUENCE_ROLE");
                    string json_qryTAB_SEQUENCE = JsonConvertHelper.DicToTableJson(dicSequenceWhere, "TAB_SEQUENCE_QRY");
                    DataSet dsSequence = HttpHelper.TransData(ServerName.XFServer, MethodName.qryTAB_SEQUENCE, json_qryTAB_SEQUENCE);

                    // The value stays "0" when the query fails or returns no row, and then both
                    // insert paths are skipped, leaving dsRet as the empty DataSet created above
                    // for the result check.
                    string strSEQUENCEVALUE = "0";//序列

                    if (Utility.IsTranOK(dsSequence) && dsSequence.Tables.Count > 0)
                    {
                        DataTable dtSequence = dsSequence.Tables["TAB_SEQUENCE"];
                        if (dtSequence.Rows.Count > 0)
                        {
                            strSEQUENCEVALUE = dtSequence.Rows[0]["sEQUENCE_VALUE"].ToString();
                        }
                    }

                    if (!strSEQUENCEVALUE.Equals("0"))
                    {
                        // With links the role and its links go in one combined request; without
                        // links only the role record is sent, to a different method.
                        if (!string.IsNullOrEmpty(A_IDS))
                        {
                            Dictionary<string, string> sqlWhere = new Dictionary<string, string>();
                            string RNAME = txtR_Name.Text.Trim();
                            // The name must be unique within the current user's owner site, and
                            // any matching role stops the save. The record stores the owner site
                            // as R_CENTER_NAME; the center picker's text is only checked for being
                            // non-empty.
                            sqlWhere.Add("R_NAME", RNAME);
                            sqlWhere.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                            string json_qryT_BASE_ROLE = JsonConvertHelper.DicToTableJson(sqlWhere, "T_BASE_ROLE_QRY");
                            DataSet ds2 = HttpHelper.TransData(ServerName.XFServer, MethodName.qryT_BASE_ROLE, json_qryT_BASE_ROLE);

                            #region 判断角色名称重复
                            if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                            {
                                XtraMessageBox.Show("该网点已有重复的角色名称,请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            #endregion

                            //插入到T_BASE_ROLE角色表和T_BASE_AUTHORITYREL关系表
                            #region

                            //组织关系表数据
                            string[] arrayIDS = A_IDS.Split(',');
                            var relData = new List<Dictionary<string, string>>();
                            foreach (var id in arrayIDS)
                            {
                                string strID = id;
                                Dictionary<string, string> relDic = GetDicByRel(strSEQUENCEVALUE, strID, dicDis[strID]);

                                if (relDic != null)
                                {
                                    relData.Add(relDic);
                                }
                            }

                            //组织菜单表数据
                            var roleData = new List<Dictionary<string, string>>();
                            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                            //Insert                    
                            dicWhere.Add("R_ID", strSEQUENCEVALUE);
                            // The column keys for name and remark come from the controls' Tags,
                            // R_NAME and R_REMARK.
                            dicWhere.Add(txtR_Name.Tag.ToString(), RNAME);
                            dicWhere.Add(txtR_Remark.Tag.ToString(), txtR_Remark.Text.Trim());
                            dicWhere.Add("CREATER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                            dicWhere.Add("CREATEDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            dicWhere.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                            dicWhere.Add("R_TYPE", cbx_R_TYPE.Text.Trim());
                            dicWhere.Add("R_BLARREARAGE", R_BLARREARAGE);
                            roleData.Add(dicWhere);

                            // The role record and its link records are put into one JSON payload,
                            // each under its own table name, and sent in a single call.
                            string json_T_BASE_AUTHORITY_ROLE_INS = JsonConvertHelper.DicToTableJson(roleData, "T_BASE_ROLE_ADD", relData, "T_BASE_AUTHORITYREL_ADD");
                            dsRet = HttpHelper.TransData(ServerName.XFServer, MethodName.saveT_BASE_ROLEAndT_BASE_AUTHORITYREL, json_T_BASE_AUTHORITY_ROLE_INS);

                            #endregion
                        }
                        else
                        {
                            #region  Insert
                            Dictionary<string, string> sqlWhere = new Dictionary<string, string>();
                            string RNAME = txtR_Name.Text.Trim();
                            sqlWhere.Add("R_NAME", RNAME);
                            sqlWhere.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                            string json_qryT_BASE_ROLE = JsonConvertHelper.DicToTableJson(sqlWhere, "T_BASE_ROLE_QRY");
                            DataSet ds2 = HttpHelper.TransData(ServerName.XFServer, MethodName.qryT_BASE_ROLE, json_qryT_BASE_ROLE);

                            #region 判断角色名称重复
                            if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                            {
                                XtraMessageBox.Show("该网点已有重复的角色名称,请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            #endregion

                            Dictionary<string, string> dicWhere = new Dictionary<string, string>();

                            dicWhere.Add("R_ID", strSEQUENCEVALUE);
                            dicWhere.Add(txtR_Name.Tag.ToString(), RNAME);
                            dicWhere.Add(txtR_Remark.Tag.ToString(), txtR_Remark.Text.Trim());
                            dicWhere.Add("CREATER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                            dicWhere.Add("CREATEDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            dicWhere.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                            dicWhere.Add("R_TYPE", cbx_R_TYPE.Text.Trim());
                            dicWhere.Add("R_BLARREARAGE", R_BLARREARAGE);


                            // With no links the single role dictionary is serialized directly
                            // under T_BASE_ROLE_ADD.
                            string json_qryT_BASE_ROLE_INS = JsonConvertHelper.DicToTableJson(dicWhere, "T_BASE_ROLE_ADD");
                            dsRet = HttpHelper.TransData(ServerName.XFServer, MethodName.saveT_BASE_ROLE, json_qryT_BASE_ROLE_INS);

                            #endregion
                        }
                    }
                    #endregion
                }
                else
                {
                    // Edit mode: the role keeps its R_ID, and its links are replaced as a whole
                    // rather than compared with the old ones.
                    if (!string.IsNullOrEmpty(A_IDS))
                    {
                        #region  Update（先校验角色名称不能相同）

                        Dictionary<string, string> dicWhere2 = new Dictionary<string, string>();
                        string RNAME = txtR_Name.Text.Trim();
                        dicWhere2.Add("R_NAME", RNAME);
                        dicWhere2.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        string json_qryT_BASE_ROLE = JsonConvertHelper.DicToTableJson(dicWhere2, "T_BASE_ROLE_QRY");
                        DataSet ds2 = HttpHelper.TransData(ServerName.XFServer, MethodName.qryT_BASE_ROLE, json_qryT_BASE_ROLE);

                        #region 判断角色名称重复
                        if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                        {
                            DataTable dt = ds2.Tables[0];
                            // The name query can return the edited role itself, so only rows with
                            // another R_ID count as duplicates. Example: editing R_ID 7 named "A":
                            // a reply with only R_ID 7 passes, while a reply with R_ID 7 and 12
                            // stops the save.
                            DataRow[] rows = dt.Select(" R_ID<>'" + uptRow["R_ID"].ToString() + "'");
                            if (rows.Length > 0)
                            {
                                XtraMessageBox.Show("该网点已有重复的角色名称,请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        #endregion

                        //删除对应角色的关系表记录，并添加该角色所对应的关系表记录
                        #region
                        //组织关系表数据
                        string[] arrayIDS = A_IDS.Split(',');
                        var relDicDel = new List<Dictionary<string, string>>();
                        var relDicIns = new List<Dictionary<string, string>>();

                        foreach (var id in arrayIDS)
                        {
                            string strID = id;
                            Dictionary<string, string> relDic = GetDicByRel(uptRow["R_ID"].ToString(), strID, dicDis[strID]);

                            if (relDic != null)
                            {
                                relDicIns.Add(relDic);
                            }
                        }

                        // One delete record keyed only by R_ID covers every existing link of the
                        // role. The payload lists that delete first, then the role update, then
                        // the new links.
                        Dictionary<string, string> delDic = new Dictionary<string, string>();
                        delDic.Add("R_ID", uptRow["R_ID"].ToString());
                        relDicDel.Add(delDic);

                        //组织菜单表数据
                        var roleData = new List<Dictionary<string, string>>();
                        Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                        dicWhere.Add("R_ID", uptRow["R_ID"].ToString());
                        dicWhere.Add(txtR_Name.Tag.ToString(), RNAME);
                        dicWhere.Add(txtR_Remark.Tag.ToString(), txtR_Remark.Text.Trim());
                        // The update also sends CREATER and CREATEDATE, filled with the current
                        // user and the current time.
                        dicWhere.Add("CREATER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dicWhere.Add("CREATEDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dicWhere.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dicWhere.Add("R_TYPE", cbx_R_TYPE.Text.Trim());
                        roleData.Add(dicWhere);

                        string json_T_BASE_AUTHORITY_ROLE_REL_DEL = JsonConvertHelper.DicToTableJson(relDicDel, "T_BASE_AUTHORITYREL_DEL", roleData, "T_BASE_ROLE_UPT", relDicIns, "T_BASE_AUTHORITYREL_ADD");
                        dsRet = HttpHelper.TransData(ServerName.XFServer, MethodName.saveT_BASE_ROLEAndT_BASE_AUTHORITYREL, json_T_BASE_AUTHORITY_ROLE_REL_DEL);

                        #endregion
                        #endregion
                    }
                    else
                    {
                        #region  Update（先校验角色名称不能相同）
                        Dictionary<string, string> dicWhere2 = new Dictionary<string, string>();
                        string RNAME = txtR_Name.Text.Trim();
                        dicWhere2.Add("R_NAME", RNAME);
                        dicWhere2.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        string json_qryT_BASE_ROLE = JsonConvertHelper.DicToTableJson(dicWhere2, "T_BASE_ROLE_QRY");
                        DataSet ds2 = HttpHelper.TransData(ServerName.XFServer, MethodName.qryT_BASE_ROLE, json_qryT_BASE_ROLE);

                        #region 判断角色名称重复
                        if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                        {
                            DataTable dt = ds2.Tables[0];
                            DataRow[] rows = dt.Select(" R_ID<>'" + uptRow["R_ID"].ToString() + "'");
                            if (rows.Length > 0)
                            {
                                XtraMessageBox.Show("该网点已有重复的角色名称,请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        #endregion

                        //删除对应角色的关系表记录
                        #region
                        //组织关系表数据
                        var relDicIns = new List<Dictionary<string, string>>();

                        Dictionary<string, string> delDic = new Dictionary<string, string>();
                        delDic.Add("R_ID", uptRow["R_ID"].ToString());
                        relDicIns.Add(delDic);

                        //组织菜单表数据
                        var roleData = new List<Dictionary<string, string>>();
                        Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                        dicWhere.Add("R_ID", uptRow["R_ID"].ToString());
                        dicWhere.Add(txtR_Name.Tag.ToString(), RNAME);
                        dicWhere.Add(txtR_Remark.Tag.ToString(), txtR_Remark.Text.Trim());
                        dicWhere.Add("CREATER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dicWhere.Add("CREATEDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dicWhere.Add("R_CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dicWhere.Add("R_TYPE", cbx_R_TYPE.Text.Trim());
                        roleData.Add(dicWhere);

                        string json_T_BASE_AUTHORITY_ROLE_REL_DEL = JsonConvertHelper.DicToTableJson(relDicIns, "T_BASE_AUTHORITYREL_DEL", roleData, "T_BASE_ROLE_UPT");
                        dsRet = HttpHelper.TransData(ServerName.XFServer, MethodName.saveT_BASE_ROLEAndT_BASE_AUTHORITYREL, json_T_BASE_AUTHORITY_ROLE_REL_DEL);

                        #endregion
                        #endregion
                    }
                }

                #region  处理返回结果

                // Success requires a non-empty reply whose ErrorList table has ErrorCode "200" in
                // its first row.
                if (Utility.GetRowCount(dsRet) > 0 && dsRet.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString().Equals("200"))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // The owner's grid and tree are reloaded so the saved role shows at once.
                    // FrmArrearsRoleAndLimitManage is tested first; an owner of any other type
                    // gets no refresh.
                    if (this.Owner is FrmArrearsRoleAndLimitManage)//欠费角色管理
                    {
                        FrmArrearsRoleAndLimitManage roleManage = (FrmArrearsRoleAndLimitManage)Owner;
                        roleManage.BindGrid();
                        roleManage.LoadFocuseRowTree();
                    }
                    else if (this.Owner is FrmRoleManage)
                    {
                        FrmRoleManage roleManage = (FrmRoleManage)Owner;
                        roleManage.BindGrid();
                        roleManage.LoadFocuseRowTree();
                    }

                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On failure the form stays open with its input intact so the save can be
                    // retried.
                    return;
                }
                #endregion

                Close();
            }
            catch (Exception ex)
            {
                LogHelper.Error("角色保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool GetIfArrears(string rName, Dictionary<string, string> dicR)
        {
            // The last six characters must be one of the two accepted suffixes, and the part
            // before them must name a site in dt_siteAll whose TYPE contains the finance-center
            // text. Only then are R_SITECODE and R_SITENAME added to dicR and true returned;
            // otherwise a warning is shown, the name box gets focus, and false is returned.
            // Example: a name of 9 characters splits into a 3-character prefix and a 6-character
            // suffix. A name shorter than six characters makes Substring throw.
            string rNameS = rName.Substring(0, rName.Length - 6);
            string rNameE = rName.Substring(rName.Length - 6, 6);

            if (!string.IsNullOrWhiteSpace(rNameS) && (rNameE == "中心欠费菜单" || rNameE == "站点欠费菜单"))
            {
                DataRow[] dtSites = dt_siteAll.Select("SITE_NAME = '" + rNameS + "' and TYPE like '%财务中心%'");
                if (dtSites.Length > 0)
                {
                    dicR.Add("R_SITECODE", dtSites[0]["SITE_CODE"].ToString());
                    dicR.Add("R_SITENAME", rNameS);
                }
                else
                {
                    XtraMessageBox.Show("请输入正确欠费角色名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtR_Name.Focus();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("请输入正确欠费角色名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtR_Name.Focus();
                return false;
            }
            return true;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Kept false while a focus change writes the check boxes, so btn_CheckedChanged does not
        /// copy those values back into the tree; true at all other times.
        /// </summary>
        private bool _isOnSaveState = true;//是否为保存状态
        private void tl_ROLE_AUTHORITY_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            _isOnSaveState = false;
            // Only a node that is not Unchecked and has a Tag shows its stored flags, and
            // Indeterminate parents count. Any other node shows all five boxes cleared.
            if (e.Node.CheckState != CheckState.Unchecked && e.Node.Tag != null)
            {
                LoadBtnCheckState(e.Node.Tag.ToString());
            }
            else
            {
                SetBtnCheckState(CheckState.Unchecked);
            }
            _isOnSaveState = true;
        }

        private void btn_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isOnSaveState)
            {
                return;
            }

            // Flag edits apply only to a focused node that is not Unchecked. For any other node
            // the box changes but nothing is stored, and the next focus change resets the panel.
            TreeListNode focusNode = tl_ROLE_AUTHORITY.FocusedNode;
            if (focusNode == null || focusNode.CheckState == CheckState.Unchecked)
            {
                return;
            }
            // The focused node's Tag is rewritten from all five boxes before the changed flag is
            // spread to other nodes.
            SaveBtnCheckState(focusNode);

            int valueIndex = -1;
            CheckState btnState = CheckState.Checked;

            if (sender is CheckEdit)
            {
                CheckEdit btn = sender as CheckEdit;
                string btnTag = btn.Tag.ToString();
                btnState = btn.CheckState;

                // The box's Tag is mapped to its position in the flag string, in the same order
                // GetDisStringByDataRow uses.
                switch (btnTag)
                {
                    case "A_ADDINDEX":
                        valueIndex = 0;
                        break;
                    case "A_DELINDEX":
                        valueIndex = 1;
                        break;
                    case "A_UPDATAINDEX":
                        valueIndex = 2;
                        break;
                    case "A_QUERYINDEX":
                        valueIndex = 3;
                        break;
                    case "A_LIMITSEND":
                        valueIndex = 4;
                        break;
                    default:
                        valueIndex = -1;
                        break;
                }
            }
            if (valueIndex < 0)
            {
                return;
            }
            //只有在开启时更新父节点
            if (btnState == CheckState.Unchecked)
            {
                UpdateParentNodeBtnCheckState(focusNode, valueIndex, btnState);
            }
            UpdateChildNodeBtnCheckState(focusNode, valueIndex, btnState);
        }

        private void sb_AllSelect_Click(object sender, EventArgs e)
        {
            // Checks every node in the tree; Tags and the flag boxes are not changed.
            tl_ROLE_AUTHORITY.CheckAll();
        }

        private void sb_ReturnSelect_Click(object sender, EventArgs e)
        {
            // Only leaves are flipped; parent states are then recomputed from their leaves.
            SelectInverse(tl_ROLE_AUTHORITY.Nodes);
        }

        private void SelectInverse(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                // After each leaf flip the ancestors are recomputed at once. Example: leaves
                // Checked and Unchecked become Unchecked and Checked, so their parent ends
                // Indeterminate. A leaf's Tag is kept, so checking it again brings back its
                // earlier flags.
                if (node.Nodes.Count == 0)
                {
                    node.Checked = !node.Checked;
                    SetCheckedParentNodes(node, node.CheckState);
                }

                else SelectInverse(node.Nodes);
            }
        }

        private void sb_All_Click(object sender, EventArgs e)
        {
            // Each assignment raises CheckedChanged, and each event stores all five boxes, so for
            // a focused, checked node the Tag ends as "1,1,1,1,1" and every flag spreads to
            // checked descendants.
            ck_DisAdd.Checked = true;
            ck_DisDel.Checked = true;
            ck_DisEdit.Checked = true;
            ck_DisQuery.Checked = true;
            ck_DisPower.Checked = true;       
        }

        private void sb_NoAll_Click(object sender, EventArgs e)
        {
            // Each toggle raises its own CheckedChanged. Every flag that turns off is also cleared
            // in the ancestors, and every flag that turns on is only spread downward.
            ck_DisAdd.Checked = !ck_DisAdd.Checked;
            ck_DisDel.Checked = !ck_DisDel.Checked;
            ck_DisEdit.Checked = !ck_DisEdit.Checked;
            ck_DisQuery.Checked = !ck_DisQuery.Checked;
            ck_DisPower.Checked = !ck_DisPower.Checked;
        }
    }
}
