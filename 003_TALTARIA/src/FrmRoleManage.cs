using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    /// <summary>
    /// 角色权限管理
    /// </summary>
    public partial class FrmRoleManage : BaseFrm
    {
        private DataTable dtRole = new DataTable();
        private DataTable dtAuthority = new DataTable();

        public FrmRoleManage()
        {
            InitializeComponent();
        }

        private void FrmRoleManage_Load(object sender, EventArgs e)
        {
            BindTreeList();
            BindGrid();
        }

        /// <summary>
        /// 绑定角色列表
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("R_BLARREARAGE", "0");
                string jsonValues = JsonConvertHelper.DicToTableJson(p, "T_BASE_ROLE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryT_BASE_ROLE, jsonValues);
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                dtRole = ds.Tables["T_BASE_ROLE"];
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtRole;
                LoadFocuseRowTree();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询角色报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定权限树
        /// </summary>
        private void BindTreeList()
        {
            string jsonValues = JsonConvertHelper.DicToTableJson(new Dictionary<string, string>(), "T_BASE_AUTHORITY_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryT_BASE_AUTHORITY, jsonValues);
            if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_BASE_AUTHORITY"))
            {
                DataView dv = ds.Tables["T_BASE_AUTHORITY"].DefaultView;
                dv.Sort = "A_LEVEL Asc";
                dtAuthority = dv.ToTable();
            }
            tl_ROLE_AUTHORITY.Nodes.Clear();
            tl_ROLE_AUTHORITY.BeginUnboundLoad();
            AppendNodes("0", null);
            tl_ROLE_AUTHORITY.EndUnboundLoad();
        }

        private void AppendNodes(string parentId, TreeListNode parent)
        {
            foreach (DataRow dr in dtAuthority.Select("A_PARAENTID = '" + parentId + "'"))
            {
                TreeListNode node = tl_ROLE_AUTHORITY.AppendNode(new object[] { dr["A_ID"].ToString(), dr["A_NAME"].ToString(), dr["A_LEVEL"].ToString() }, parent);
                AppendNodes(dr["A_ID"].ToString(), node);
            }
        }

        /// <summary>
        /// 勾选当前角色拥有的权限
        /// </summary>
        public void LoadFocuseRowTree()
        {
            DataRow gridRow = gv_Role.GetFocusedDataRow();
            List<string> ids = new List<string>();
            if (gridRow != null)
            {
                Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("R_ID", gridRow["R_ID"].ToString());
                string jsonValues = JsonConvertHelper.DicToTableJson(p, "T_BASE_AUTHORITYREL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryT_BASE_AUTHORITYREL, jsonValues);
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_BASE_AUTHORITYREL"))
                {
                    foreach (DataRow dr in ds.Tables["T_BASE_AUTHORITYREL"].Rows)
                        ids.Add(dr["A_ID"].ToString());
                }
            }
            CheckNodes(tl_ROLE_AUTHORITY.Nodes, ids);
        }

        private void CheckNodes(TreeListNodes nodes, List<string> ids)
        {
            foreach (TreeListNode node in nodes)
            {
                node.CheckState = ids.Contains(node.GetValue("A_ID").ToString()) ? CheckState.Checked : CheckState.Unchecked;
                CheckNodes(node.Nodes, ids);
            }
        }

        private void gv_Role_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadFocuseRowTree();
        }

        public override void Serach()
        {
            BindGrid();
        }

        public override void Add()
        {
            Istool = false;
            FrmRoleOpa frm = new FrmRoleOpa(null, null, dtAuthority);
            frm.Owner = this;
            frm.ShowDialog();
        }

        public override void Modify()
        {
            Istool = false;
            DataRow gridRow = gv_Role.GetFocusedDataRow();
            if (gridRow == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FrmRoleOpa frm = new FrmRoleOpa(gridRow, dtRole, dtAuthority);
            frm.Owner = this;
            frm.ShowDialog();
        }

        public override void Delete()
        {
            Istool = false;
            DataRow gridRow = gv_Role.GetFocusedDataRow();
            if (gridRow == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            Dictionary<string, string> p = new Dictionary<string, string>();
            p.Add("R_ID", gridRow["R_ID"].ToString());
            List<Dictionary<string, string>> listR = new List<Dictionary<string, string>> { p };
            string jsonValues = JsonConvertHelper.DicToTableJson(listR, "T_BASE_ROLE_DEL", listR, "T_BASE_AUTHORITYREL_DEL");
            DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.saveT_BASE_ROLEAndT_BASE_AUTHORITYREL, jsonValues);
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BindGrid();
            }
            else
            {
                XtraMessageBox.Show("删除失败！" + Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Export()
        {
            curDataSource1.ExportData(Name);
        }

        public override void Exit()
        {
            this.Close();
        }
    }
}
