/*
 * Shows the authority records from the BASEINFO server as a tree beside a read-only detail panel,
 * and lets the user add, edit or delete entries. On load, BindTreeList fetches the records, sorts
 * them by A_ORDERNUM into dtAuthority, and BindTree turns them into at most three nested levels.
 * Focusing a node stores its A_ID in aid and its row in uptRow through ControlForValue. Add,
 * Modify and Delete read that shared state. Add and Modify hand the work to a modal
 * FrmAuthorityOpa, while Delete calls the server itself and rebuilds the tree on success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace TALTARIA
{
    public class FrmLimitManage : BaseFrm
    {
        #region 变量
        /// <summary>
        /// Id of the focused node, read from its A_ID value. It stays "0" until a node is focused;
        /// Delete treats "0" as no selection, and Add passes it on as it is.
        /// </summary>
        public string aid = "0";

        /// <summary>
        /// Sorted authority table. BindTree builds the nodes from it, FocusedNodeChanged looks rows
        /// up in it, and Modify hands it to the dialog.
        /// </summary>
        DataTable dtAuthority = new DataTable();
        /// <summary>
        /// Row last shown in the panel by ControlForValue; Modify edits it and refuses to act while
        /// it is null.
        /// </summary>
        DataRow uptRow = null;
        #endregion
        #region 构造函数
        public FrmLimitManage()
        {
            InitializeComponent();
        }
        #endregion
        #region 窗体事件
        private void FrmLimitManage_Load(object sender, EventArgs e)
        {
            // The tree is filled when the form loads; Delete calls BindTreeList again after a
            // successful removal.
            BindTreeList();

        }
        #endregion
        #region 函数
        /// <summary>
        /// 加载用户权限列表到树
        /// </summary>
        public void BindTreeList()
        {
            try
            {
                // No filter parameters are added here, unlike Delete and BindTree(string), which
                // send A_PARAENTID or A_ID under the same T_BASE_AUTHORITY_QRY table name.
                Dictionary<string, string> parm = new Dictionary<string, string>();
                string res = JsonConvertHelper.DicToTableJson(parm, "T_BASE_AUTHORITY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryT_BASE_AUTHORITY, res);
                // When the reply fails, has no rows or lacks the T_BASE_AUTHORITY table,
                // dtAuthority keeps its previous contents and the tree below is rebuilt from
                // those.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    if (ds.Tables.Contains("T_BASE_AUTHORITY"))
                    {
                        dtAuthority = ds.Tables["T_BASE_AUTHORITY"];
                        DataView dv = dtAuthority.DefaultView;
                        if (dv.Count > 0)
                        {
                            dv.Sort = "A_ORDERNUM ASC";
                        }
                        // ToTable copies the view in its sorted order, so dtAuthority itself holds
                        // the rows in A_ORDERNUM order. With no rows the sort is skipped and an
                        // empty copy results.
                        dtAuthority = dv.ToTable();
                    }
                }
                // Clearing first keeps a reload from appending a second copy of every node.
                tl_AUTHORITY.Nodes.Clear();
                BindTree(dtAuthority);
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询权限报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 加载用户权限列表到树
        /// </summary>
        /// <param name="dt"></param>
        private void BindTree(DataTable dt)
        {
            //如果数据为空
            if (Utility.GetRowCount(dt) <= 0) return;

            // Begin/EndUnboundLoad bracket the node additions so the tree updates once at the end.
            // The empty-table return above exits before BeginUnboundLoad, so the pair stays
            // balanced.
            tl_AUTHORITY.BeginUnboundLoad();
            // A null parent makes AppendNode create top-level nodes.
            DevExpress.XtraTreeList.Nodes.TreeListNode root = null;

            DataView dv = new DataView(dt);
            dv.Sort = "A_ORDERNUM";
            DataTable dtsort = dv.ToTable();

            foreach (DataRow row in dtsort.Rows)
            {
                // Only rows whose A_LEVEL is "1" start a branch. Every other row appears only if
                // its A_PARAENTID matches a node placed one level up, so great-grandchildren of a
                // level-1 row and rows with an unmatched parent never appear. Each match rescans
                // all rows, so n rows cost up to n³ comparisons.
                if (row["A_LEVEL"].ToString().Equals("1"))
                {
                    // The three values fill the designer columns in order: A_ID, the visible name
                    // column and A_LEVEL. FocusedNodeChanged reads the first back by its field
                    // name.
                    DevExpress.XtraTreeList.Nodes.TreeListNode son = tl_AUTHORITY.AppendNode(
                        new object[] { row["A_ID"].ToString(), row["A_NAME"].ToString(), row["A_LEVEL"].ToString() }, root);

                    //第二层节点
                    foreach (DataRow row2 in dtsort.Rows)
                    {
                        // Ids are compared as text, so a parent A_ID of 5 matches a child
                        // A_PARAENTID of "5" but not "05".
                        if (row2["A_PARAENTID"].ToString().Equals(row["A_ID"].ToString()))
                        {
                            DevExpress.XtraTreeList.Nodes.TreeListNode son1 = tl_AUTHORITY.AppendNode(
                                new object[] { row2["A_ID"].ToString(), row2["A_NAME"].ToString(), row2["A_LEVEL"].ToString() }, son);
                            foreach (DataRow row3 in dtsort.Rows)
                            {
                                if (row3["A_PARAENTID"].ToString().Equals(row2["A_ID"].ToString()))
                                {
                                    DevExpress.XtraTreeList.Nodes.TreeListNode son2 = tl_AUTHORITY.AppendNode(
                                    new object[] { row3["A_ID"].ToString(), row3["A_NAME"].ToString(), row3["A_LEVEL"].ToString() }, son1);
                                }
                            }
                        }
                    }
                }
            }
            tl_AUTHORITY.EndUnboundLoad();
        }

        /// <summary>
        /// 增 上级ID
        /// </summary>

        public override void Add()
        {
            // Opens the edit dialog modally with the focused id, or "0" when none is focused, and
            // with this form as Owner; nothing here reloads the tree afterwards.
            Istool = false; FrmAuthorityOpa f = new FrmAuthorityOpa(aid.ToString()); f.Owner = this; f.ShowDialog();
        }

        /// <summary>
        /// Switches the detail editors between editable and read-only. chkA_InitScale, chk_define0,
        /// chk_revocation, chk_deduction and chk_Tsettlement are not in this list, so they keep the
        /// disabled state set in the designer.
        /// </summary>
        private void InitAuthority(bool isFlag)
        {
            txtA_CODE.Enabled = isFlag;
            txtA_NAME.Enabled = isFlag;
            txtA_LEVEL.Enabled = isFlag;
            txtA_IMG.Enabled = isFlag;
            txtA_ICO.Enabled = isFlag;
            txtA_PATH.Enabled = isFlag;
            txtA_KEY.Enabled = isFlag;
            txt_A_ORDERNUM.Enabled = isFlag;
            txtA_REMARK.Enabled = isFlag;

            chkA_Add.Enabled = isFlag;
            chkA_Update.Enabled = isFlag;
            chkA_Del.Enabled = isFlag;
            chkA_Select.Enabled = isFlag;
            chkA_Load.Enabled = isFlag;
            chkA_Out.Enabled = isFlag;
            chkA_Print.Enabled = isFlag;
            chkA_UploadData.Enabled = isFlag;
            chkA_bills.Enabled = isFlag;
            chkA_Save.Enabled = isFlag;
            chkA_Approval.Enabled = isFlag;
            chkA_Pay.Enabled = isFlag;
            chkA_MatchBill.Enabled = isFlag;
            ck_A_ALLOW_AUTHORITY.Enabled = isFlag;
            ck_A_ALLOWOFFLINE.Enabled = isFlag;

        }

        /// <summary>
        /// 改
        /// </summary>
        public override void Modify()
        {
            Istool = false;
            // uptRow is set only through ControlForValue. The dialog receives that row together
            // with the whole table.
            if (uptRow != null)
            {
                
                FrmAuthorityOpa f = new FrmAuthorityOpa(uptRow, dtAuthority); f.Owner = this; f.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("请选择节点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 删
        /// </summary>
        public override void Delete()
        {
            try
            {
                Istool = false;
                // aid still holds its initial "0" until a node has been focused.
                if (!aid.Equals("0"))
                {
                    if (XtraMessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {

                        // Before deleting, the same query is run filtered by A_PARAENTID to find
                        // records that name this one as their parent.
                        Dictionary<string, string> parm = new Dictionary<string, string>();
                        parm.Add("A_PARAENTID", aid.ToString());
                        string res = JsonConvertHelper.DicToTableJson(parm, "T_BASE_AUTHORITY_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryT_BASE_AUTHORITY, res);

                        // A failed child query stops the delete without any message.
                        if (!Utility.IsTranOK(ds)) return;

                        // Any child row blocks the delete, so a branch has to be emptied from the
                        // bottom up.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            XtraMessageBox.Show("该权限下面有子权限，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Istool = false;
                            return;
                        }

                        parm = new Dictionary<string, string>();
                        parm.Add("A_ID", aid.ToString());
                        // The delete request sends only A_ID, under the T_BASE_AUTHORITY_DEL table
                        // name, to the save method rather than the query method.
                        res = JsonConvertHelper.DicToTableJson(parm, "T_BASE_AUTHORITY_DEL");
                        ds = HttpHelper.TransData(ServerName.BASEINFO, MethodName.saveT_BASE_AUTHORITY, res);
                        if (Utility.IsTranOK(ds))
                        {

                            XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Reloads the tree from the server and then sets the editors
                            // read-only.
                            BindTreeList();
                            InitAuthority(false);
                        }
                        else
                        {
                            XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                    }

                }
                else
                {
                    XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either server call are logged and shown, and the tree is left as
                // it was.
                Istool = false;
                LogHelper.Error("删除报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tl_AUTHORITY_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                aid = e.Node.GetValue("A_ID").ToString();
                // The id is placed in quotes inside a Select filter, and the lookup runs against
                // dtAuthority, not the server. If no row matches, the panel and uptRow keep the
                // previous node's values while aid already holds the new id.
                DataRow[] dr = dtAuthority.Select("A_ID = '" + aid + "'");
                if (dr.Length > 0)
                {
                    ControlForValue(dr[0]);
                }
            }
        }

        private void ControlForValue(DataRow dr)
        {
            // Stores the row that Modify will pass to the dialog, then copies each column into its
            // editor.
            uptRow = dr;
            txtA_CODE.Text = dr["A_CODE"].ToString();
            txtA_NAME.Text = dr["A_NAME"].ToString();
            txtA_LEVEL.Text = dr["A_LEVEL"].ToString();
            txtA_IMG.Text = dr["A_IMG"].ToString();
            txtA_ICO.Text = dr["A_ICO"].ToString();
            txtA_PATH.Text = dr["A_PATH"].ToString();
            txtA_KEY.Text = dr["A_KEY"].ToString();
            txt_A_ORDERNUM.Text = dr["A_ORDERNUM"].ToString();
            txtA_REMARK.Text = dr["A_REMARK"].ToString();
            lblA_ParaentID.Text = dr["A_PARAENTID"].ToString();
            // A flag counts as set only when its text is exactly "1"; "0", "true", empty and
            // DBNull all clear the box. A_DEFINE0 to A_DEFINE17 go to the checkboxes whose
            // designer Tag carries the same column name; for example, A_DEFINE3 = "1" checks
            // chkA_Del.
            chkA_Add.Checked = (dr["A_DEFINE1"].ToString() == "1" ? true : false);
            chkA_Update.Checked = (dr["A_DEFINE2"].ToString() == "1" ? true : false);
            chkA_Del.Checked = (dr["A_DEFINE3"].ToString() == "1" ? true : false);
            chkA_Select.Checked = (dr["A_DEFINE4"].ToString() == "1" ? true : false);
            chkA_Load.Checked = (dr["A_DEFINE5"].ToString() == "1" ? true : false);
            chkA_Out.Checked = (dr["A_DEFINE6"].ToString() == "1" ? true : false);
            chkA_Print.Checked = (dr["A_DEFINE7"].ToString() == "1" ? true : false);
            chkA_InitScale.Checked = (dr["A_DEFINE8"].ToString() == "1" ? true : false);
            chkA_UploadData.Checked = (dr["A_DEFINE9"].ToString() == "1" ? true : false);
            chkA_bills.Checked = (dr["A_DEFINE10"].ToString() == "1" ? true : false);
            chkA_Save.Checked = (dr["A_DEFINE11"].ToString() == "1" ? true : false);
            chk_define0.Checked = (dr["A_DEFINE0"].ToString() == "1" ? true : false);
            chkA_Approval.Checked = (dr["A_DEFINE12"].ToString() == "1" ? true : false);
            chkA_Pay.Checked = (dr["A_DEFINE13"].ToString() == "1" ? true : false);
            chkA_MatchBill.Checked = (dr["A_DEFINE14"].ToString() == "1" ? true : false);
            chk_revocation.Checked = (dr["A_DEFINE15"].ToString() == "1" ? true : false);
            chk_deduction.Checked = (dr["A_DEFINE16"].ToString() == "1" ? true : false);
            chk_Tsettlement.Checked = (dr["A_DEFINE17"].ToString() == "1" ? true : false);
            ck_A_ALLOW_AUTHORITY.Checked = (dr["A_ALLOW_AUTHORITY"].ToString() == "1" ? true : false);
            ck_A_ALLOWOFFLINE.Checked = (dr["A_ALLOWOFFLINE"].ToString() == "1" ? true : false);
        }

        /// <summary>
        /// Loads one record by A_ID from the server and shows the first returned row. uptRow then
        /// points at that reply's row, not at a row of dtAuthority, and the tree is not rebuilt.
        /// </summary>
        public void BindTree(string a_id)
        {
            try
            {
                Dictionary<string, string> parm = new Dictionary<string, string>();
                parm.Add("A_ID", a_id);
                string res = JsonConvertHelper.DicToTableJson(parm, "T_BASE_AUTHORITY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryT_BASE_AUTHORITY, res);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    ControlForValue(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 上下方向,左右展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tl_AUTHORITY_KeyUp(object sender, KeyEventArgs e)
        {
            if (tl_AUTHORITY.FocusedNode == null) return;
            if (e.KeyData == Keys.Left)
            {
                // Left on a node with children only collapses it, even when it is already
                // collapsed; only a leaf moves focus up to its parent. Pressing Left twice on a
                // collapsed branch therefore leaves focus on that branch.
                if (tl_AUTHORITY.FocusedNode.Nodes.Count > 0)
                {
                    tl_AUTHORITY.FocusedNode.Expanded = false;
                }
                else if (tl_AUTHORITY.FocusedNode.ParentNode != null)
                {
                    tl_AUTHORITY.FocusedNode = tl_AUTHORITY.FocusedNode.ParentNode;
                }

            }
            else if (e.KeyData == Keys.Right)
            {
                if (tl_AUTHORITY.FocusedNode.Nodes.Count > 0)
                {
                    // ExpandAll opens the node and every descendant, not just one level.
                    tl_AUTHORITY.FocusedNode.ExpandAll();
                }
            }
        }

        #endregion

        public override void Exit()
        {
            // Handles the base form's Exit command by closing this form.
            this.Close();
        }

        /// <summary>
        /// treeListColumn1 to treeListColumn3 bind to A_ID, AUTHORITY_NAME and A_LEVEL. Only the
        /// name column is visible, so each node's id and level are hidden values.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tl_AUTHORITY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SpinEdit txt_A_ORDERNUM;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ck_A_ALLOWOFFLINE;
        private DevExpress.XtraEditors.CheckEdit ck_A_ALLOW_AUTHORITY;
        private DevExpress.XtraEditors.CheckEdit chk_Tsettlement;
        private DevExpress.XtraEditors.CheckEdit chk_deduction;
        private DevExpress.XtraEditors.CheckEdit chkA_MatchBill;
        private DevExpress.XtraEditors.CheckEdit chkA_Approval;
        private DevExpress.XtraEditors.CheckEdit chkA_Pay;
        private DevExpress.XtraEditors.CheckEdit chkA_Save;
        private DevExpress.XtraEditors.CheckEdit chkA_bills;
        private System.Windows.Forms.Label lblA_ParaentID;
        private DevExpress.XtraEditors.CheckEdit chk_define0;
        private DevExpress.XtraEditors.CheckEdit chkA_UploadData;
        private DevExpress.XtraEditors.CheckEdit chkA_InitScale;
        private DevExpress.XtraEditors.CheckEdit chk_revocation;
        private DevExpress.XtraEditors.CheckEdit chkA_Print;
        private DevExpress.XtraEditors.CheckEdit chkA_Out;
        private DevExpress.XtraEditors.CheckEdit chkA_Load;
        private DevExpress.XtraEditors.CheckEdit chkA_Select;
        private DevExpress.XtraEditors.CheckEdit chkA_Del;
        private DevExpress.XtraEditors.CheckEdit chkA_Update;
        private DevExpress.XtraEditors.CheckEdit chkA_Add;
        private DevExpress.XtraEditors.TextEdit txtA_ICO;
        private DevExpress.XtraEditors.TextEdit txtA_PATH;
        private DevExpress.XtraEditors.TextEdit txtA_NAME;
        private DevExpress.XtraEditors.TextEdit txtA_LEVEL;
        private DevExpress.XtraEditors.TextEdit txtA_KEY;
        private DevExpress.XtraEditors.TextEdit txtA_IMG;
        private DevExpress.XtraEditors.TextEdit txtA_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtA_REMARK;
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
        /// Builds the layout: the tree docks left at 284 pixels wide and the detail panel fills the
        /// rest. Every editor starts disabled, and each checkbox's Tag names the column that
        /// ControlForValue reads for it. Load, FocusedNodeChanged and KeyUp are wired to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.tl_AUTHORITY = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_A_ORDERNUM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ck_A_ALLOWOFFLINE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_A_ALLOW_AUTHORITY = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Tsettlement = new DevExpress.XtraEditors.CheckEdit();
            this.chk_deduction = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_MatchBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Approval = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Pay = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Save = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_bills = new DevExpress.XtraEditors.CheckEdit();
            this.lblA_ParaentID = new System.Windows.Forms.Label();
            this.chk_define0 = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_UploadData = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_InitScale = new DevExpress.XtraEditors.CheckEdit();
            this.chk_revocation = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Print = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Out = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Load = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Select = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Del = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Update = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Add = new DevExpress.XtraEditors.CheckEdit();
            this.txtA_ICO = new DevExpress.XtraEditors.TextEdit();
            this.txtA_PATH = new DevExpress.XtraEditors.TextEdit();
            this.txtA_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txtA_LEVEL = new DevExpress.XtraEditors.TextEdit();
            this.txtA_KEY = new DevExpress.XtraEditors.TextEdit();
            this.txtA_IMG = new DevExpress.XtraEditors.TextEdit();
            this.txtA_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtA_REMARK = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_AUTHORITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_A_ORDERNUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOWOFFLINE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOW_AUTHORITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Tsettlement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_deduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_MatchBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Approval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Pay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Save.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_bills.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_define0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_UploadData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_InitScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_revocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Load.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Del.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Update.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Add.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_ICO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_PATH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_LEVEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_KEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_IMG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_REMARK.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_AUTHORITY
            // 
            this.tl_AUTHORITY.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tl_AUTHORITY.Dock = System.Windows.Forms.DockStyle.Left;
            this.tl_AUTHORITY.Location = new System.Drawing.Point(0, 0);
            this.tl_AUTHORITY.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_AUTHORITY.LookAndFeel.UseWindowsXPTheme = true;
            this.tl_AUTHORITY.Name = "tl_AUTHORITY";
            this.tl_AUTHORITY.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_AUTHORITY.OptionsView.ShowColumns = false;
            this.tl_AUTHORITY.OptionsView.ShowHorzLines = false;
            this.tl_AUTHORITY.OptionsView.ShowIndicator = false;
            this.tl_AUTHORITY.OptionsView.ShowVertLines = false;
            this.tl_AUTHORITY.Size = new System.Drawing.Size(284, 457);
            this.tl_AUTHORITY.TabIndex = 5;
            this.tl_AUTHORITY.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tl_AUTHORITY_FocusedNodeChanged);
            this.tl_AUTHORITY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tl_AUTHORITY_KeyUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "A_ID";
            this.treeListColumn1.FieldName = "A_ID";
            this.treeListColumn1.MinWidth = 86;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 145;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "权限";
            this.treeListColumn2.FieldName = "AUTHORITY_NAME";
            this.treeListColumn2.MinWidth = 86;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 146;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "A_LEVEL";
            this.treeListColumn3.FieldName = "A_LEVEL";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_A_ORDERNUM);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.ck_A_ALLOWOFFLINE);
            this.panelControl2.Controls.Add(this.ck_A_ALLOW_AUTHORITY);
            this.panelControl2.Controls.Add(this.chk_Tsettlement);
            this.panelControl2.Controls.Add(this.chk_deduction);
            this.panelControl2.Controls.Add(this.chkA_MatchBill);
            this.panelControl2.Controls.Add(this.chkA_Approval);
            this.panelControl2.Controls.Add(this.chkA_Pay);
            this.panelControl2.Controls.Add(this.chkA_Save);
            this.panelControl2.Controls.Add(this.chkA_bills);
            this.panelControl2.Controls.Add(this.lblA_ParaentID);
            this.panelControl2.Controls.Add(this.chk_define0);
            this.panelControl2.Controls.Add(this.chkA_UploadData);
            this.panelControl2.Controls.Add(this.chkA_InitScale);
            this.panelControl2.Controls.Add(this.chk_revocation);
            this.panelControl2.Controls.Add(this.chkA_Print);
            this.panelControl2.Controls.Add(this.chkA_Out);
            this.panelControl2.Controls.Add(this.chkA_Load);
            this.panelControl2.Controls.Add(this.chkA_Select);
            this.panelControl2.Controls.Add(this.chkA_Del);
            this.panelControl2.Controls.Add(this.chkA_Update);
            this.panelControl2.Controls.Add(this.chkA_Add);
            this.panelControl2.Controls.Add(this.txtA_ICO);
            this.panelControl2.Controls.Add(this.txtA_PATH);
            this.panelControl2.Controls.Add(this.txtA_NAME);
            this.panelControl2.Controls.Add(this.txtA_LEVEL);
            this.panelControl2.Controls.Add(this.txtA_KEY);
            this.panelControl2.Controls.Add(this.txtA_IMG);
            this.panelControl2.Controls.Add(this.txtA_CODE);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtA_REMARK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(284, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(736, 457);
            this.panelControl2.TabIndex = 6;
            // 
            // txt_A_ORDERNUM
            // 
            this.txt_A_ORDERNUM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_A_ORDERNUM.Enabled = false;
            this.txt_A_ORDERNUM.Location = new System.Drawing.Point(523, 35);
            this.txt_A_ORDERNUM.Name = "txt_A_ORDERNUM";
            this.txt_A_ORDERNUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_A_ORDERNUM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_A_ORDERNUM.Size = new System.Drawing.Size(140, 20);
            this.txt_A_ORDERNUM.TabIndex = 108;
            this.txt_A_ORDERNUM.Tag = "A_ORDERNUM";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(491, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 107;
            this.labelControl8.Text = "序号：";
            // 
            // ck_A_ALLOWOFFLINE
            // 
            this.ck_A_ALLOWOFFLINE.EditValue = true;
            this.ck_A_ALLOWOFFLINE.Enabled = false;
            this.ck_A_ALLOWOFFLINE.Location = new System.Drawing.Point(78, 268);
            this.ck_A_ALLOWOFFLINE.Name = "ck_A_ALLOWOFFLINE";
            this.ck_A_ALLOWOFFLINE.Properties.Caption = "是否允许脱机";
            this.ck_A_ALLOWOFFLINE.Size = new System.Drawing.Size(100, 19);
            this.ck_A_ALLOWOFFLINE.TabIndex = 106;
            this.ck_A_ALLOWOFFLINE.Tag = "A_ALLOWOFFLINE";
            // 
            // ck_A_ALLOW_AUTHORITY
            // 
            this.ck_A_ALLOW_AUTHORITY.Enabled = false;
            this.ck_A_ALLOW_AUTHORITY.Location = new System.Drawing.Point(612, 244);
            this.ck_A_ALLOW_AUTHORITY.Name = "ck_A_ALLOW_AUTHORITY";
            this.ck_A_ALLOW_AUTHORITY.Properties.Caption = "允许权限发放";
            this.ck_A_ALLOW_AUTHORITY.Size = new System.Drawing.Size(100, 19);
            this.ck_A_ALLOW_AUTHORITY.TabIndex = 105;
            this.ck_A_ALLOW_AUTHORITY.Tag = "A_ALLOW_AUTHORITY";
            // 
            // chk_Tsettlement
            // 
            this.chk_Tsettlement.EditValue = true;
            this.chk_Tsettlement.Enabled = false;
            this.chk_Tsettlement.Location = new System.Drawing.Point(545, 244);
            this.chk_Tsettlement.Name = "chk_Tsettlement";
            this.chk_Tsettlement.Properties.Caption = "转结算";
            this.chk_Tsettlement.Size = new System.Drawing.Size(59, 19);
            this.chk_Tsettlement.TabIndex = 104;
            this.chk_Tsettlement.Tag = "A_DEFINE17";
            // 
            // chk_deduction
            // 
            this.chk_deduction.EditValue = true;
            this.chk_deduction.Enabled = false;
            this.chk_deduction.Location = new System.Drawing.Point(484, 244);
            this.chk_deduction.Name = "chk_deduction";
            this.chk_deduction.Properties.Caption = "关闭";
            this.chk_deduction.Size = new System.Drawing.Size(54, 19);
            this.chk_deduction.TabIndex = 104;
            this.chk_deduction.Tag = "A_DEFINE16";
            // 
            // chkA_MatchBill
            // 
            this.chkA_MatchBill.EditValue = true;
            this.chkA_MatchBill.Enabled = false;
            this.chkA_MatchBill.EnterMoveNextControl = true;
            this.chkA_MatchBill.Location = new System.Drawing.Point(344, 244);
            this.chkA_MatchBill.Name = "chkA_MatchBill";
            this.chkA_MatchBill.Properties.Caption = "匹配账单";
            this.chkA_MatchBill.Size = new System.Drawing.Size(74, 19);
            this.chkA_MatchBill.TabIndex = 103;
            this.chkA_MatchBill.Tag = "A_DEFINE14";
            // 
            // chkA_Approval
            // 
            this.chkA_Approval.EditValue = true;
            this.chkA_Approval.Enabled = false;
            this.chkA_Approval.Location = new System.Drawing.Point(508, 219);
            this.chkA_Approval.Name = "chkA_Approval";
            this.chkA_Approval.Properties.Caption = "审批";
            this.chkA_Approval.Size = new System.Drawing.Size(58, 19);
            this.chkA_Approval.TabIndex = 102;
            this.chkA_Approval.Tag = "A_DEFINE12";
            // 
            // chkA_Pay
            // 
            this.chkA_Pay.EditValue = true;
            this.chkA_Pay.Enabled = false;
            this.chkA_Pay.Location = new System.Drawing.Point(569, 219);
            this.chkA_Pay.Name = "chkA_Pay";
            this.chkA_Pay.Properties.Caption = "支付";
            this.chkA_Pay.Size = new System.Drawing.Size(58, 19);
            this.chkA_Pay.TabIndex = 101;
            this.chkA_Pay.Tag = "A_DEFINE13";
            // 
            // chkA_Save
            // 
            this.chkA_Save.EditValue = true;
            this.chkA_Save.Enabled = false;
            this.chkA_Save.Location = new System.Drawing.Point(324, 218);
            this.chkA_Save.Name = "chkA_Save";
            this.chkA_Save.Properties.Caption = "保存";
            this.chkA_Save.Size = new System.Drawing.Size(46, 19);
            this.chkA_Save.TabIndex = 100;
            this.chkA_Save.Tag = "A_DEFINE11";
            // 
            // chkA_bills
            // 
            this.chkA_bills.EditValue = true;
            this.chkA_bills.Enabled = false;
            this.chkA_bills.Location = new System.Drawing.Point(263, 244);
            this.chkA_bills.Name = "chkA_bills";
            this.chkA_bills.Properties.Caption = "生成账单";
            this.chkA_bills.Size = new System.Drawing.Size(69, 19);
            this.chkA_bills.TabIndex = 99;
            this.chkA_bills.Tag = "A_DEFINE10";
            // 
            // lblA_ParaentID
            // 
            this.lblA_ParaentID.AutoSize = true;
            this.lblA_ParaentID.Location = new System.Drawing.Point(890, 400);
            this.lblA_ParaentID.Name = "lblA_ParaentID";
            this.lblA_ParaentID.Size = new System.Drawing.Size(0, 14);
            this.lblA_ParaentID.TabIndex = 60;
            this.lblA_ParaentID.Visible = false;
            // 
            // chk_define0
            // 
            this.chk_define0.EditValue = true;
            this.chk_define0.Enabled = false;
            this.chk_define0.Location = new System.Drawing.Point(184, 268);
            this.chk_define0.Name = "chk_define0";
            this.chk_define0.Properties.Caption = "菜单分组";
            this.chk_define0.Size = new System.Drawing.Size(78, 19);
            this.chk_define0.TabIndex = 2;
            this.chk_define0.Tag = "A_DEFINE0";
            // 
            // chkA_UploadData
            // 
            this.chkA_UploadData.EditValue = true;
            this.chkA_UploadData.Enabled = false;
            this.chkA_UploadData.Location = new System.Drawing.Point(181, 243);
            this.chkA_UploadData.Name = "chkA_UploadData";
            this.chkA_UploadData.Properties.Caption = "上传数据";
            this.chkA_UploadData.Size = new System.Drawing.Size(76, 19);
            this.chkA_UploadData.TabIndex = 2;
            this.chkA_UploadData.Tag = "A_DEFINE9";
            // 
            // chkA_InitScale
            // 
            this.chkA_InitScale.EditValue = true;
            this.chkA_InitScale.Enabled = false;
            this.chkA_InitScale.Location = new System.Drawing.Point(80, 243);
            this.chkA_InitScale.Name = "chkA_InitScale";
            this.chkA_InitScale.Properties.Caption = "初始化电子称";
            this.chkA_InitScale.Size = new System.Drawing.Size(98, 19);
            this.chkA_InitScale.TabIndex = 2;
            this.chkA_InitScale.Tag = "A_DEFINE8";
            // 
            // chk_revocation
            // 
            this.chk_revocation.EditValue = true;
            this.chk_revocation.Enabled = false;
            this.chk_revocation.Location = new System.Drawing.Point(425, 244);
            this.chk_revocation.Name = "chk_revocation";
            this.chk_revocation.Properties.Caption = "撤销";
            this.chk_revocation.Size = new System.Drawing.Size(55, 19);
            this.chk_revocation.TabIndex = 2;
            this.chk_revocation.Tag = "A_DEFINE15";
            // 
            // chkA_Print
            // 
            this.chkA_Print.EditValue = true;
            this.chkA_Print.Enabled = false;
            this.chkA_Print.Location = new System.Drawing.Point(630, 218);
            this.chkA_Print.Name = "chkA_Print";
            this.chkA_Print.Properties.Caption = "打印";
            this.chkA_Print.Size = new System.Drawing.Size(58, 19);
            this.chkA_Print.TabIndex = 2;
            this.chkA_Print.Tag = "A_DEFINE7";
            // 
            // chkA_Out
            // 
            this.chkA_Out.EditValue = true;
            this.chkA_Out.Enabled = false;
            this.chkA_Out.Location = new System.Drawing.Point(444, 218);
            this.chkA_Out.Name = "chkA_Out";
            this.chkA_Out.Properties.Caption = "导出";
            this.chkA_Out.Size = new System.Drawing.Size(58, 19);
            this.chkA_Out.TabIndex = 2;
            this.chkA_Out.Tag = "A_DEFINE6";
            // 
            // chkA_Load
            // 
            this.chkA_Load.EditValue = true;
            this.chkA_Load.Enabled = false;
            this.chkA_Load.Location = new System.Drawing.Point(385, 218);
            this.chkA_Load.Name = "chkA_Load";
            this.chkA_Load.Properties.Caption = "导入";
            this.chkA_Load.Size = new System.Drawing.Size(58, 19);
            this.chkA_Load.TabIndex = 2;
            this.chkA_Load.Tag = "A_DEFINE5";
            // 
            // chkA_Select
            // 
            this.chkA_Select.EditValue = true;
            this.chkA_Select.Enabled = false;
            this.chkA_Select.Location = new System.Drawing.Point(267, 218);
            this.chkA_Select.Name = "chkA_Select";
            this.chkA_Select.Properties.Caption = "查询";
            this.chkA_Select.Size = new System.Drawing.Size(51, 19);
            this.chkA_Select.TabIndex = 2;
            this.chkA_Select.Tag = "A_DEFINE4";
            // 
            // chkA_Del
            // 
            this.chkA_Del.EditValue = true;
            this.chkA_Del.Enabled = false;
            this.chkA_Del.Location = new System.Drawing.Point(209, 218);
            this.chkA_Del.Name = "chkA_Del";
            this.chkA_Del.Properties.Caption = "删除";
            this.chkA_Del.Size = new System.Drawing.Size(53, 19);
            this.chkA_Del.TabIndex = 2;
            this.chkA_Del.Tag = "A_DEFINE3";
            // 
            // chkA_Update
            // 
            this.chkA_Update.EditValue = true;
            this.chkA_Update.Enabled = false;
            this.chkA_Update.Location = new System.Drawing.Point(146, 218);
            this.chkA_Update.Name = "chkA_Update";
            this.chkA_Update.Properties.Caption = "修改";
            this.chkA_Update.Size = new System.Drawing.Size(51, 19);
            this.chkA_Update.TabIndex = 2;
            this.chkA_Update.Tag = "A_DEFINE2";
            // 
            // chkA_Add
            // 
            this.chkA_Add.EditValue = true;
            this.chkA_Add.Enabled = false;
            this.chkA_Add.Location = new System.Drawing.Point(81, 218);
            this.chkA_Add.Name = "chkA_Add";
            this.chkA_Add.Properties.Caption = "新增";
            this.chkA_Add.Size = new System.Drawing.Size(53, 19);
            this.chkA_Add.TabIndex = 2;
            this.chkA_Add.Tag = "A_DEFINE1";
            // 
            // txtA_ICO
            // 
            this.txtA_ICO.Enabled = false;
            this.txtA_ICO.Location = new System.Drawing.Point(293, 38);
            this.txtA_ICO.Name = "txtA_ICO";
            this.txtA_ICO.Size = new System.Drawing.Size(140, 20);
            this.txtA_ICO.TabIndex = 1;
            // 
            // txtA_PATH
            // 
            this.txtA_PATH.Enabled = false;
            this.txtA_PATH.Location = new System.Drawing.Point(294, 66);
            this.txtA_PATH.Name = "txtA_PATH";
            this.txtA_PATH.Size = new System.Drawing.Size(140, 20);
            this.txtA_PATH.TabIndex = 1;
            // 
            // txtA_NAME
            // 
            this.txtA_NAME.Enabled = false;
            this.txtA_NAME.Location = new System.Drawing.Point(81, 39);
            this.txtA_NAME.Name = "txtA_NAME";
            this.txtA_NAME.Size = new System.Drawing.Size(140, 20);
            this.txtA_NAME.TabIndex = 1;
            // 
            // txtA_LEVEL
            // 
            this.txtA_LEVEL.Enabled = false;
            this.txtA_LEVEL.Location = new System.Drawing.Point(81, 67);
            this.txtA_LEVEL.Name = "txtA_LEVEL";
            this.txtA_LEVEL.Size = new System.Drawing.Size(140, 20);
            this.txtA_LEVEL.TabIndex = 1;
            // 
            // txtA_KEY
            // 
            this.txtA_KEY.Enabled = false;
            this.txtA_KEY.Location = new System.Drawing.Point(523, 9);
            this.txtA_KEY.Name = "txtA_KEY";
            this.txtA_KEY.Size = new System.Drawing.Size(140, 20);
            this.txtA_KEY.TabIndex = 1;
            // 
            // txtA_IMG
            // 
            this.txtA_IMG.Enabled = false;
            this.txtA_IMG.Location = new System.Drawing.Point(293, 10);
            this.txtA_IMG.Name = "txtA_IMG";
            this.txtA_IMG.Size = new System.Drawing.Size(140, 20);
            this.txtA_IMG.TabIndex = 1;
            // 
            // txtA_CODE
            // 
            this.txtA_CODE.Enabled = false;
            this.txtA_CODE.Location = new System.Drawing.Point(81, 11);
            this.txtA_CODE.Name = "txtA_CODE";
            this.txtA_CODE.Size = new System.Drawing.Size(140, 20);
            this.txtA_CODE.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "权限备注：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(239, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "权限路径：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "权限级别：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(238, 42);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "权限图标：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "权限名称：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(455, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "权限关键值：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(238, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "权限图片：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "权限编号：";
            // 
            // txtA_REMARK
            // 
            this.txtA_REMARK.Enabled = false;
            this.txtA_REMARK.Location = new System.Drawing.Point(81, 96);
            this.txtA_REMARK.Name = "txtA_REMARK";
            this.txtA_REMARK.Size = new System.Drawing.Size(604, 113);
            this.txtA_REMARK.TabIndex = 1;
            this.txtA_REMARK.UseOptimizedRendering = true;
            // 
            // FrmLimitManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 457);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.tl_AUTHORITY);
            this.Name = "FrmLimitManage";
            this.Text = "界面管理";
            this.Load += new System.EventHandler(this.FrmLimitManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_AUTHORITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_A_ORDERNUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOWOFFLINE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOW_AUTHORITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Tsettlement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_deduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_MatchBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Approval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Pay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Save.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_bills.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_define0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_UploadData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_InitScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_revocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Load.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Del.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Update.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Add.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_ICO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_PATH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_LEVEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_KEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_IMG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_REMARK.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
