/*
 * Loads the download categories and the download list from the server at form load, then fills a
 * category tree and a grid. The tree drives the grid: focusing a category node binds a copy of the
 * matching rows, and the root node binds the whole list. dt_data holds the full list and is shared
 * by the grid binding, the tree filter and the tree builder, so LoadTree must see it filled to
 * draw any nodes. Double-clicking a grid row opens a modal download dialog for that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{ 
    public partial class FrmDataDownLoad : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Full download list; replaced wholesale by the server table whenever the query returns
        /// rows.
        /// </summary>
        private DataTable dt_data = new DataTable();
        /// <summary>
        /// Category rows read through MODULAR_CODE and MODULAR_NAME; stays empty if the category
        /// query fails or returns nothing, leaving only the root node.
        /// </summary>
        private DataTable dt_tree = new DataTable();
        public FrmDataDownLoad()
        {
            InitializeComponent();
        }

        private void FrmDataDownLoad_Load(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string treejson = JsonConvertHelper.DicToTableJson(dic, "TAB_MODULAR_QRY");
                DataSet ds1 = HttpHelper.TransData(ServerName.服务, MethodName.qryTAB_MODULAR, treejson);
                if (Utility.IsTranOK(ds1))
                {
                    if (Utility.GetRowCount(ds1) > 0)
                    {
                        dt_tree = ds1.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询下载分类报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Order matters: the schema must exist before BindGrid can clear rows, and LoadTree
            // checks dt_data's row count, so the grid must load first.
            InitColumns();//初始化列
            BindGrid();
            LoadTree();
        }
        private void InitColumns()
        {
            dt_data.Columns.Add("MODULAR_NAME");//分类
            dt_data.Columns.Add("DATA_CODE"); //编号
            dt_data.Columns.Add("DATA_NAME");//名称
            dt_data.Columns.Add("SEND_DATA");//时间
            dt_data.Columns.Add("DEPT_NAME");//部门
            // Double so the footer Sum of download counts adds numbers rather than text.
            dt_data.Columns.Add("DOWNLOAD_COUNT", Type.GetType("System.Double"));//已下载次数            
            dt_data.Columns.Add("DOWNLOAD_SITE");//下载地址
            dt_data.Columns.Add("REMARK");//内容说明
            dt_data.Columns.Add("DOWNLOAD_ROUTE");//下载路径
            // Double to match the check editor's 1D/0D checked and unchecked values.
            dt_data.Columns.Add("OWNER_RANGE", Type.GetType("System.Double"));//是否区域下载
            dt_data.Columns.Add("SAVE_POS");
            dt_data.Columns.Add("DATA_CODE_OLD");//历史
        }
        //树
        private void LoadTree()
        {
            tree_Site.ClearNodes();//先清理节点
            // Gated on the download rows, not the categories: with an empty download list no tree
            // is drawn at all.
            if (dt_data != null && dt_data.Rows.Count > 0)
            {
                tree_Site.BeginUnboundLoad();
                TreeListNode node = null;
                // Values fill columns in order (SE_ID, SE_NAME), so the focus handler's
                // GetValue(1) reads this display text.
                TreeListNode group1 = tree_Site.AppendNode(new object[] { "001", "全部下载" }, node);
                foreach (DataRow row in dt_tree.Rows)
                {
                    tree_Site.AppendNode(new object[] { row["MODULAR_CODE"].ToString(), row["MODULAR_NAME"].ToString() }, group1);
                }
                tree_Site.EndUnboundLoad();
            }
        }

        public override void Serach()
        {
            // LoadTree runs before BindGrid, so its row-count check sees the list from before this
            // refresh; dt_tree is not re-queried here.
            LoadTree();
            BindGrid();
        }
        //查询资料下载
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string iJson = JsonConvertHelper.DicToTableJson(dic, "TAB_DATADOWNLOAD_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.服务, MethodName.qryTAB_DATADOWNLOAD, iJson);
                if (Utility.IsTranOK(ds))
                {
                    // With zero rows the existing schema is kept and only rows are emptied, so the
                    // grid keeps its columns.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        dt_data = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning early leaves the grid bound to whatever it showed before.
                    Istool = false;
                    return;
                }

                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Marks all rows unchanged so the bound source starts with no pending edits.
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询资料下载报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Exit()
        {
            this.Close();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        //点击双击
        private void gv_DownLoad_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // Negative handles are non-data rows, such as the header, so only real data rows
                // open the dialog.
                if (e.RowHandle >= 0)
                {
                    DataRow row = gv_DownLoad.GetFocusedDataRow();
                    if (row != null)
                    {
                        // The dialog receives the grid's own DataRow, so it sees the live row
                        // rather than a copy.
                        FrmDownLoad frmdwonload = new FrmDownLoad(row);
                        frmdwonload.Owner = this;
                        frmdwonload.ShowDialog();
                    }
                }
            }
        }

        private void tree_Site_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node !=null)
            {
                string modularname = e.Node.GetValue(1).ToString();
                // Matched by display text, so a category whose name equals the root's text would
                // also show the full list.
                if (modularname == "全部下载")
                {
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_data;
                    dt_data.AcceptChanges();
                }
                else
                {
                    if (Utility.GetRowCount(dt_data) > 0)
                    {
                        // Single quotes are doubled for the filter syntax: a name A'B becomes
                        // MODULAR_NAME = 'A''B'.
                        DataRow[] dr = dt_data.Select(" MODULAR_NAME = '" + modularname.Replace("'", "''") + "'");
                        // Clone copies only the schema; ImportRow then copies each match, so the
                        // grid is bound to a separate table and dt_data keeps every row.
                        DataTable dt1 = dt_data.Clone();
                        if (dr.Length > 0)
                        {
                            foreach (DataRow row in dr)
                            {
                                dt1.ImportRow(row);
                            }
                        }
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt1;
                        dt_data.AcceptChanges();
                    }
                }               
            }
        }

        private void tree_Site_KeyUp(object sender, KeyEventArgs e)
        {
            if (tree_Site.FocusedNode == null)
            {
                return;
            }
            if (e.KeyData== Keys.Left )
            {
                // Left collapses an expanded parent; on a leaf it moves focus up to the parent
                // instead.
                if (tree_Site.FocusedNode.Nodes.Count > 0)
                {
                    tree_Site.FocusedNode.Expanded = false;
                }
                else if (tree_Site.FocusedNode.ParentNode != null)
                {
                    tree_Site.FocusedNode = tree_Site.FocusedNode.ParentNode;
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (tree_Site.FocusedNode.Nodes.Count>0)
                {
                    // Right expands the whole subtree, not just one level.
                    tree_Site.FocusedNode.ExpandAll();
                }
            }
        }
    }
}
