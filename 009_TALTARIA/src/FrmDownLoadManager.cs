/*
 * Shows download entries in a grid, loads them from the server, and routes the toolbar actions
 * (query, add, modify, delete, save, revert, export, exit) through curDataSource1, which is tied
 * to gc_DownLoad and gv_DownLoad. On load, the local dt_down schema is built before the first
 * query. Each query then either empties dt_down or replaces it with the server's table, and that
 * table is what gets rebound. Add and Modify open FrmAddDownLoad as an owned modal dialog, and a
 * double-click on a row opens FrmDownLoad. Several handlers set the inherited Istool flag to false
 * before returning, while a successful Save or Delete leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 类名：下载管理
    /// 
    /// 功能描述：下载管理
    /// </summary>
    public partial class FrmDownLoadManager : BaseFrm
   {
       #region 变量
       //数据库操作类
       SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// 供GRIDCONTROL绑定的数据源
        /// </summary>
        DataTable dt_down = new DataTable();




       #endregion

        /// <summary>
        /// 无参构造
        /// </summary>
        public FrmDownLoadManager()
        {
            InitializeComponent();
        }
        #region 基类方法
        /// <summary>
        /// InitColumns must run before BindGrid. When the server returns zero rows, dt_down is only
        /// cleared and not replaced, so the grid still gets these columns.
        /// </summary>
        private void FrmDownLoadManager_Load(object sender, EventArgs e)
        {
            //初始化列
            InitColumns();
            //查询后台数据到GRID展示
            BindGrid();
        }

      

        /// <summary>
        /// 初始化列
        /// </summary>
        private void InitColumns()
        {
          

            // Besides the grid's field names, the schema holds DATA_CODE, DOWNLOAD_SITE,
            // DOWNLOAD_ROUTE and DATA_CODE_OLD. None of these has a grid column, and SAVE_POS has
            // a column that is never made visible.
            dt_down.Columns.Add("MODULAR_NAME");
            dt_down.Columns.Add("DATA_CODE");
            dt_down.Columns.Add("DATA_NAME");
            dt_down.Columns.Add("SEND_DATA");
            dt_down.Columns.Add("DEPT_NAME");
            // Typed as Double so the footer Sum summary on DOWNLOAD_COUNT adds the values as
            // numbers.
            dt_down.Columns.Add("DOWNLOAD_COUNT", Type.GetType("System.Double"));
            dt_down.Columns.Add("DOWNLOAD_SITE");
            dt_down.Columns.Add("REMARK");
            dt_down.Columns.Add("DOWNLOAD_ROUTE");
            // Double matches repositoryItemCheckEdit3, whose checked and unchecked values are 1D
            // and 0D. A stored 1 shows as ticked, and null shows as unticked.
            dt_down.Columns.Add("OWNER_RANGE", Type.GetType("System.Double"));
            dt_down.Columns.Add("SAVE_POS");
            dt_down.Columns.Add("DATA_CODE_OLD");

         
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            //查询后台数据到GRID展示
            BindGrid();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Each single quote is doubled, so a'b becomes a''b and stays inside the quoted SQL
            // literal. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询后台数据到GRID展示
        /// </summary>
        private void BindGrid()
        {
            try
            {
                #region ***实例化传入服务器端参数***

                // An empty dictionary sends no DEPT_NAME condition, so the server query is
                // unfiltered.
                Dictionary<string, string> htTable = new Dictionary<string, string>();
                //查询当前登录用户部门是管理员还是自己里面的
                DataTable dt_user = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", " and EMPLOYEE_NAME = '" + EscapeSql(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME) + "' and OWNER_SITE = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                //如果不是管理员，则只能看到自己部门的
                if ((Utility.GetRowCount(dt_user) > 0) && dt_user.Rows[0]["EMPLOYEE_TYPE"].ToString() != "管理员")
                {
                    // The department filter is added only when a login row matches and its
                    // EMPLOYEE_TYPE is not 管理员. A user with no matching row therefore also gets
                    // the unfiltered list.
                    htTable.Add("DEPT_NAME", dt_user.Rows[0]["DEPT_NAME"].ToString());
                }

                #endregion

                //传入服务器端参数转转成JSON
                string in_xmlData = JsonConvertHelper.DicToTableJson(htTable, "TAB_DATADOWNLOAD_QRY");

            
                      
                    #region ***查询后台数据**

                    DataSet ds_down = HttpHelper.TransData(ServerName.Schedule, MethodName.qryTAB_DATADOWNLOAD, in_xmlData);

                    if(Utility.IsTranOK(ds_down))
                    {
                        // With no rows, the existing table is kept and emptied, which preserves
                        // the schema from InitColumns.
                        if (Utility.GetRowCount(ds_down.Tables[0]) == 0)
                        {
                            dt_down.Rows.Clear();
                        }
                        else
                        {
                            // The server's table replaces dt_down, so Modify and Exit later work
                            // on this returned table.
                            dt_down = ds_down.Tables[0];
                        }
                    }
                    else
                    {
                        // The failure message returns before rebinding, so the grid keeps showing
                        // the previous data.
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }

                    #endregion

                #region ***将查询后台数据绑定到GRID**

                curDataSource1.RemoveFilter();

                curDataSource1.DataSource = dt_down;

                // All rows are marked unchanged, so Exit's GetChanges check finds nothing pending
                // right after a query.
                dt_down.AcceptChanges();

                #endregion
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询目的地报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // The selection count comes from cell selection (MultiSelectMode is CellSelect), while
            // the row check below uses the focused row.
            if (gv_DownLoad.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel,MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    DataRow dr_down = gv_DownLoad.GetFocusedDataRow();
                    if (dr_down != null)
                    {
                        curDataSource1.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择需要删除的行！", "系统提示", MessageBoxButtons.OK,
                 MessageBoxIcon.Warning);
            }
            // Reached when nothing was selected, when the confirmation was cancelled, or when no
            // row had focus.
            Istool = false;
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            FrmAddDownLoad frmAdd = new FrmAddDownLoad();
            frmAdd.Owner = this;
            frmAdd.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frmAdd.Dispose();
            Istool = false;
        }


        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            //获取选中行记录
            DataRow dr = gv_DownLoad.GetFocusedDataRow();
            if (dr != null)
            {
                // Passes both the focused row and the current dt_down to the dialog.
                FrmAddDownLoad frmDel = new FrmAddDownLoad(dr, dt_down);
                frmDel.Owner = this;
                frmDel.ShowDialog();
                frmDel.Dispose();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            gv_DownLoad.Focus();
            gv_DownLoad.Focus();
            try
            {
                //后台保存
                DataSet ds_save = curDataSource1.CommitData("TAB_DATADOWNLOAD", MethodName.saveTAB_DATADOWNLOAD);
                // A null result from CommitData is treated as having no changes to send.
                if (ds_save == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds_save))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                    // SucceedData is called only after the server reports success; the failure
                    // branch leaves the data source untouched.
                    curDataSource1.SucceedData();

                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK,
                   MessageBoxIcon.Error);

                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("下载管理保存报错：", ex);
                //弹出错误框
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Istool = false;
            }

        }

        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Posts any pending edit of the current row into dt_down first, so that GetChanges
            // counts it.
            gv_DownLoad.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_down.GetChanges()) > 0)
            {
                // Cancel keeps the form open, and OK falls through to Close.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            //直接关闭当前窗体
            this.Close();
        }

        /// <summary>
        /// 导出主表数据到EXC表格
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }



        #endregion

        private void gv_DownLoad_RowClick(object sender, RowClickEventArgs e)
        {
            // Reacts only to a left-button double-click on a data row; a negative RowHandle marks
            // a non-data row such as a group row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                DataRow dr = gv_DownLoad.GetFocusedDataRow();
                if (dr != null)
                {
                    FrmDownLoad frmdownload = new FrmDownLoad(dr);
                    frmdownload.Owner = this;
                    frmdownload.ShowDialog();
                    frmdownload.Dispose();
                }
            }
        }
    }
}
