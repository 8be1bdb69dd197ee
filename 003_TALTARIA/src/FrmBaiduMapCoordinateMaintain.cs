/*
 * Keeps branch map records in a grid bound through curDataSource1. On load it reads the site list
 * from the local SQLite table TAB_SITE, gives dt_info seven columns, and then fetches every
 * TABSITEMAP row from the map server. Add, Revocation, Delete and Save override BaseFrm actions
 * and leave row editing and committing to curDataSource1, keyed by GUID. The button in the
 * site-name cell opens a picker over the cached sites and writes the chosen code and name into the
 * focused row. Exit checks dt_info for pending changes before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmBaiduMapCoordinateMaintain : BaseFrm
    {
        /// <summary>
        /// Backing table of the grid; it starts with the columns from CreateColumns and is replaced
        /// by the server's result table only when that table has rows.
        /// </summary>
        DataTable dt_info = new DataTable();
        /// <summary>
        /// Site list read once at load and used only as the picker's source.
        /// </summary>
        DataTable dt_site = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmBaiduMapCoordinateMaintain()
        {
            InitializeComponent();
        }

        private void FrmBaiduMapCoordinateMaintain_Load(object sender, EventArgs e)
        {
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            CreateColumns();
        }

        private void CreateColumns()
        {
            // Defining the columns first lets the grid bind to a usable empty table even when the
            // server query returns nothing or throws.
            dt_info.Columns.Add("SITE_CODE");
            dt_info.Columns.Add("GUID");
            dt_info.Columns.Add("SITE_NAME");
            dt_info.Columns.Add("POSITION");
            dt_info.Columns.Add("SITE_POS");
            dt_info.Columns.Add("CREATE_DATE");
            dt_info.Columns.Add("MATCH_ADDRESS");
            this.curDataSource1.DataSource = dt_info;
            BindGrid();
        }

        public override void Serach()
        {
            BindGrid();
        }

        private void BindGrid()
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();
                //请求查询条件
                sbSql.AppendFormat("SELECT * FROM TABSITEMAP ");

                //请求参数
                Dictionary<string, string> dicPar = new Dictionary<string, string>();
                dicPar.Add("SQL", sbSql.ToString());

                //打包JSON数据
                string json = JsonConvertHelper.DicToTableJson(dicPar, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BaiDuMapServer, MethodName.qryDATABASE_INTERFACE, json);
                // With no rows returned, dt_info keeps its columns but its rows are cleared, so the
                // grid shows an empty table rather than earlier results.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt_info = ds.Tables[0];
                }
                else
                {
                    dt_info.Rows.Clear();
                }
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dt_info;
                // Marking every row unchanged makes the loaded data the baseline that Exit's
                // GetChanges check compares against.
                dt_info.AcceptChanges();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Add()
        {
            Dictionary<string,string> dic = new Dictionary<string,string>();
            // A new row gets its GUID, the key that Save commits by, plus a local creation time;
            // the site fields are filled later through the picker.
            dic.Add("GUID", Utility.GetOrderNo());
            dic.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            this.curDataSource1.AddData(dic);
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With no cached sites the picker is never shown and the focused cell is left as it
            // is.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // Maps the picker's column captions to dt_site field names.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("网点编号", "SITE_CODE");
                dic.Add("网点名称", "SITE_NAME");

                FrmCutSearchCombox frmCut = new FrmCutSearchCombox(dt_site, dic);
                frmCut.StartPosition = FormStartPosition.CenterScreen;
                if (frmCut.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frmCut.Result != null)
                    {
                        // SITE_CODE is not editable in the grid, so this picker is how a row's
                        // code gets set; the name and code are written as one pair.
                        this.gvd_map.SetFocusedRowCellValue(this.SITE_NAME, frmCut.Result["SITE_NAME"].ToString());
                        this.gvd_map.SetFocusedRowCellValue(this.SITE_CODE, frmCut.Result["SITE_CODE"].ToString());
                      
                    }
                }
                frmCut.Close();
                frmCut.Dispose();
            }
            else
            {
                dt_site.Rows.Clear();
            }

         }

        public override void Revocation()
        {
            this.curDataSource1.CancelData();
        }

        public override void Delete()
        {
            // Deleting needs at least one selected row and an OK answer to the prompt; the removal
            // itself is done by curDataSource1.DeleteData.
            if (this.gvd_map.SelectedRowsCount > 0)
            {
                if (System.Windows.Forms.DialogResult.OK == XtraMessageBox.Show("你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    this.curDataSource1.DeleteData();
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void Save()
        {
            // Commits pending grid edits to TABSITEMAP through saveTABSITEMAP with GUID as the
            // key; SucceedData runs only when Utility.IsTranOK accepts the returned DataSet, and
            // otherwise only a failure message is shown.
            DataSet ds = this.curDataSource1.CommitData("TABSITEMAP", MethodName.saveTABSITEMAP, "GUID");
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.curDataSource1.SucceedData();
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
        }
        public override void Exit()
        {
            // Counts rows of dt_info changed since BindGrid last accepted changes; answering
            // Cancel in the prompt leaves the form open.
            if (Utility.GetRowCount(dt_info.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
            
        }
    }
}
