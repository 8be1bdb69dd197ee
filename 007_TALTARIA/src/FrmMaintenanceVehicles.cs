/*
 * Maintains truck run schedules through a grid and an edit panel that share one DataTable,
 * dt_data, bound to curDataSource1. On load, site and truck lookups are read from local SQLite and
 * the class list from the server, and these fill the pickers and combos. Serach turns the
 * top-panel filters into a server query and rebinds the result. Add, Modify and Delete stamp the
 * audit columns and hand the row to curDataSource1, which also reverts, exports and commits it.
 * The flag field tracks add or modify mode so that Save validates only then; most failure paths
 * set the inherited Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ICSharpCode.SharpZipLib.Zip;
namespace TALTARIA
{
    public partial class FrmMaintenanceVehicles : BaseFrm
    {
        #region 变量定义
        /// <summary>
        /// Add sets this to 1 and Modify to 2; Revocation and a successful Save set it back to 0. A
        /// failed Save leaves it as it was, and Delete never changes it.
        /// </summary>
        int flag = 0; // 0-查看 1-新增 2-修改
        DataTable dt_site = new DataTable(); //网点数据
        DataTable dt_class = new DataTable(); //班次数据
        DataTable dt_truck = new DataTable(); //班车数据
        /// <summary>
        /// Starts empty with the columns from InitColumns. Serach may swap in the server's table,
        /// so after a search the column set is whatever the server returned.
        /// </summary>
        DataTable dt_data = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #endregion
        public FrmMaintenanceVehicles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmMaintenanceVehicles_Load(object sender, EventArgs e)
        {
            // Site rows are read once and shared by all four site pickers; if the query returns no
            // rows, the pickers are left unconfigured.
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_Site1.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                ube_OWNER_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                ube_CREATE_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                ube_MODIFY_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //获取班次基础数据
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // An empty dictionary sends no filter, so every class row comes back. CLASS_NAME then
            // fills both the search combo and the edit combo.
            string postData = JsonConvertHelper.DicToTableJson(dic, "TAB_CLASS1_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.QueryK9, MethodName.qryTAB_CLASS1, postData);
            if (Utility.GetRowCount(ds) > 0)
            {
                dt_class = ds.Tables[0];
                if (Utility.GetRowCount(dt_class) > 0)
                {
                    Utility.SetCombox(dt_class, "CLASS_NAME", cmb_CLASS1);
                    Utility.SetCombox(dt_class, "CLASS_NAME", cmb_CLASS);
                }
            }

            //获取班车基础数据
            dt_truck = sqlitehelper.GetSqliteData("TAB_TRUCK_SECOND_MANAGE", " and BL_DISUSE !=1");
            // The query above adds the condition BL_DISUSE != 1, so disused trucks never appear in
            // either truck picker.
            if (Utility.GetRowCount(dt_truck) > 0)
            {
                ube_TRUCK_NAME1.SetButtonEditConfig(dt_truck, LocalDataType.TAB_TRUCK_SECOND_MANAGE);
                ube_TRUCK_NAME.SetButtonEditConfig(dt_truck, LocalDataType.TAB_TRUCK_SECOND_MANAGE);              
            }
            // The columns must exist before the table is bound to the grid. Calling InitColumns a
            // second time on the same table would throw a DuplicateNameException.
            InitColumns();
            this.curDataSource1.DataSource = dt_data;
            this.ube_Site1.Focus();
        }

        private void InitColumns()
        {
            dt_data.Columns.Add("TRUCK_NAME");
            dt_data.Columns.Add("OWNER_SITE");
            dt_data.Columns.Add("CLASS");
            dt_data.Columns.Add("BACK_TYPE");
            dt_data.Columns.Add("ARRIVE_DATE");
            dt_data.Columns.Add("ARRIVE_TIME");
            dt_data.Columns.Add("START_DATE");
            dt_data.Columns.Add("START_TIME");
            dt_data.Columns.Add("LOAD_TIME");
            // This column is typed Double so that its values match the check editors, whose
            // checked and unchecked values are 1D and 0D. Every other column defaults to string.
            dt_data.Columns.Add("BL_USE",System.Type.GetType("System.Double"));
            dt_data.Columns.Add("CREATE_MAN");
            dt_data.Columns.Add("CREATE_SITE");
            dt_data.Columns.Add("CREATE_DATE");
            dt_data.Columns.Add("MODIFIER");
            dt_data.Columns.Add("MODIFY_SITE");
            dt_data.Columns.Add("MODIFY_DATE");

        }
        /// <summary>
        /// Each filter's key is its control's Tag. For example, site "A" with 是 selected for BL_USE
        /// becomes {"OWNER_SITE":"A","BL_USE":"1"}. Blank fields are left out, and so is the 全部
        /// back type.
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> Dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(ube_Site1.Text.Trim()))
                {
                    Dic.Add(ube_Site1.Tag.ToString(), ube_Site1.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cmb_CLASS1.Text.Trim()))
                {
                    Dic.Add(cmb_CLASS1.Tag.ToString(), cmb_CLASS1.Text.Trim());
                }   
                if (!string.IsNullOrWhiteSpace(ube_TRUCK_NAME1.Text.Trim()))
                {
                    Dic.Add(ube_TRUCK_NAME1.Tag.ToString(), ube_TRUCK_NAME1.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cmb_BACK_TYPE1.Text.Trim()) && !cmb_BACK_TYPE1.Text.Trim().Equals("全部"))
                {
                    Dic.Add(cmb_BACK_TYPE1.Tag.ToString(), cmb_BACK_TYPE1.Text.Trim());
                }
                // 全部 matches neither branch below, so choosing it adds no BL_USE filter.
                if (!string.IsNullOrWhiteSpace(cmb_BL_USE1.Text.Trim()))
                {
                    if (cmb_BL_USE1.Text.Trim().Equals("是"))
                    {
                        Dic.Add(cmb_BL_USE1.Tag.ToString(), "1");
                    }
                    if (cmb_BL_USE1.Text.Trim().Equals("否"))
                    {
                        Dic.Add(cmb_BL_USE1.Tag.ToString(), "0");
                    }
                }
                string postData = JsonConvertHelper.DicToTableJson(Dic, "TAB_TRUCK_SCHEDULES_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.QueryK9, MethodName.qryTAB_TRUCK_SCHEDULES, postData);
                // If the call fails, the method returns before rebinding, so the grid keeps the
                // rows it showed before.
                if (Utility.IsTranOK(ds))
                {
                    // With no rows, the existing table is cleared and keeps its columns. Otherwise
                    // the field is pointed at the server's table instead.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0) 
                    {
                        this.dt_data.Rows.Clear();
                    }
                    else
                    {
                        this.dt_data = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
                // AcceptChanges runs after rebinding so that freshly loaded rows do not count as
                // unsaved changes when Exit calls GetChanges.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dt_data;
                this.dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询车辆运行时刻报错报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            try
            {
                // The time editors are cleared here because FocusedRowChanged copies the previous
                // row's times into them.
                this.txt_ARRIVE_TIME.EditValue = "";
                this.txt_START_TIME.EditValue = "";
                // The dictionary pre-fills the audit fields of the new row with the current user,
                // their site and the current time as a string.
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                row.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                row.Add("CREATE_DATE", DateTime.Now.ToString());
                row.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                row.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                row.Add("MODIFY_DATE", DateTime.Now.ToString());
                this.curDataSource1.AddData(row);
                flag = 1;
                this.ube_TRUCK_NAME.Focus();
                // The audit editors are locked after Add or Modify. Nothing in this class enables
                // them again.
                ube_CREATE_SITE.Enabled = false;
                dat_CREATE_DATE.Enabled = false;
                txt_CREATE_MAN1.Enabled = false;
                ube_MODIFY_SITE.Enabled = false;
                dat_MODIFY_DATE.Enabled = false;
                txt_MODIFIER.Enabled = false; 
            }
            catch (System.Exception ex)
            {
                Istool = false;
                LogHelper.Error("新增车辆运行时刻报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);  
            }                      
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {          
            // Modify needs a selection. Even if no data row is focused, it still switches to mode
            // 2 and calls ModifyData.
            if (gv_MaintenanceVehicles.SelectedRowsCount > 0)
            {
                DataRow row = this.gv_MaintenanceVehicles.GetFocusedDataRow();
                if (row != null)
                {
                    row["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    row["MODIFY_DATE"] = DateTime.Now.ToString();
                    // The time editors are reloaded from the row's text so they show the values of
                    // the row being edited.
                    this.txt_ARRIVE_TIME.EditValue = row["ARRIVE_TIME"].ToString();
                    this.txt_START_TIME.EditValue = row["START_TIME"].ToString();
                }
                flag = 2;
                curDataSource1.ModifyData();
                ube_CREATE_SITE.Enabled = false;
                dat_CREATE_DATE.Enabled = false;
                txt_CREATE_MAN1.Enabled = false;
                ube_MODIFY_SITE.Enabled = false;
                dat_MODIFY_DATE.Enabled = false;
                txt_MODIFIER.Enabled = false;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // On confirmation, the modifier is stamped with R_NAME (Add and Modify use
            // EMPLOYEE_NAME) before DeleteData, and the method returns. Cancelling or having no
            // focused row falls through to Istool = false.
            if (this.gv_MaintenanceVehicles.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    DataRow row = this.gv_MaintenanceVehicles.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["MODIFIER"] = BaseInfoCommon.CurrentUser.R_NAME;
                        row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["MODIFY_DATE"] = DateTime.Now.ToString();
                        this.curDataSource1.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            //撤销
            flag = 0;
            // The mode is reset before curDataSource1 reverts the pending edit.
            this.curDataSource1.CancelData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed as the identifier for the export.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Validation runs only in add or modify mode, so a Save after Delete commits
                // without these checks.
                if (flag != 0)
                {
                    if (!valateData())
                    {
                        Istool = false;
                        return;
                    }
                }
                // This pushes any cell still being edited into its DataRow, so CommitData sees the
                // edit.
                this.gv_MaintenanceVehicles.UpdateCurrentRow();
                // The commit names the target table, the save method and TRUCK_NAME as the key
                // column. A null result means there were no changes to send.
                DataSet ds = this.curDataSource1.CommitData("TAB_TRUCK_SCHEDULES", MethodName.saveTAB_TRUCK_SCHEDULES, "TRUCK_NAME");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData runs only after the server reports success; then the form
                    // returns to view mode.
                    this.curDataSource1.SucceedData();
                    flag = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("班车名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false; 
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("车辆运行时刻维护报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 保存相关验证
        /// </summary>
        private Boolean valateData()
        {
            // Only the truck and site editors in the edit panel are required. Focus moves to the
            // first empty one so the user can fill it in.
            if (String.IsNullOrWhiteSpace(this.ube_TRUCK_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("请输入班车名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ube_TRUCK_NAME.Focus();
                return false;
            }

            if (String.IsNullOrWhiteSpace(this.ube_OWNER_SITE.Text.Trim()))
            {
                XtraMessageBox.Show("请输入网点名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ube_OWNER_SITE.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // The pending grid edit is committed first so that GetChanges counts it. Choosing
            // Cancel in the prompt keeps the form open.
            this.gv_MaintenanceVehicles.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)) return;
            }

            this.Close();
        }

        /// <summary>
        /// This keeps the two TimeEdits in step with the grid, copying the focused row's times as
        /// text. When no data row is focused, the editors keep their old values.
        /// </summary>
        private void gv_MaintenanceVehicles_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = this.gv_MaintenanceVehicles.GetFocusedDataRow();
            if (row != null)
            {
                this.txt_ARRIVE_TIME.EditValue = row["ARRIVE_TIME"].ToString();
                this.txt_START_TIME.EditValue = row["START_TIME"].ToString();
            }
        }        
    }
}
