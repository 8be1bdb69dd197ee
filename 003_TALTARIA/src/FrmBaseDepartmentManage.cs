/*
 * Maintains the department list: a grid bound to dt_dep through curDataSource1, which also links
 * the top panel's editors and handles add, modify, delete, undo, export and commit. Load adds the
 * three columns and then BindGrid fills the table from the server. The toolbar overrides hand
 * their work to curDataSource1, while flag records whether an add or modify is pending so Save
 * validates the focused row only then. Rejected or failed actions set Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Data;

namespace TALTARIA
{
    /// <summary>
    /// 部门信息管理
    /// </summary>
    public partial class FrmBaseDepartmentManage : BaseFrm
    {
        /// <summary>
        /// 0 means no pending edit, 1 an add and 2 a modify; Save and Revocation reset it to 0.
        /// </summary>
        private int flag = 0;
        /// <summary>
        /// BindGrid may replace this with the server's table, so it holds whichever table is
        /// currently bound.
        /// </summary>
        private DataTable dt_dep = new DataTable();
        public FrmBaseDepartmentManage()
        {
            InitializeComponent();
        }

        private void FrmBaseDepartmentManage_Load(object sender, EventArgs e)
        {
            // The columns must exist before the first binding so the grid columns and the text
            // boxes tagged DEPT_CODE and DEPT_NAME find their fields even while the table is
            // empty.
            CreateColumn();
            curDataSource1.DataSource = dt_dep;
            BindGrid();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            flag = 1;
            curDataSource1.AddData(null);
            this.txt_DEPT_CODE.Focus();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            if (gv_Department.SelectedRowsCount>0)
            {
                flag=2;
                curDataSource1.ModifyData();
                this.txt_DEPT_CODE.Focus();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示",  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            if (gv_Department.SelectedRowsCount>0)
            {
                if (DialogResult.OK==XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                    // Returning here skips the Istool reset, so it is cleared both when no row is
                    // selected and when the user cancels the confirmation.
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus out of the grid and calling UpdateCurrentRow pushes pending edits
                // into the data row, so validation and the commit see them.
                this.txt_DEPT_CODE.Focus();
                gv_Department.UpdateCurrentRow();
                
                if (flag!=0)
                {
                    string result = ValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                
                // DEPT_CODE is passed as the key column; a null result is treated as meaning
                // nothing changed.
                DataSet ds = curDataSource1.CommitData("TAB_DEPT", MethodName.saveTAB_DEPT, "DEPT_CODE");

                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_DEPT_CODE.Focus();
                    Istool = false;
                    return;
                }
                // 判断是否保存成功 
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Only after a successful commit is the pending state cleared, so a failed
                    // save keeps the edits and flag for another try.
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("部门编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_DEPT_CODE.Focus();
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
                LogHelper.Error("部门保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }            
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();

        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            gv_Department.UpdateCurrentRow();
            // DataTable.GetChanges returns null when nothing changed; only changed rows plus a
            // cancelled confirmation keep the form open.
            if ((dt_dep.GetChanges() != null && dt_dep.GetChanges().Rows.Count > 0)
                && DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                return;
            this.Close();
        }

        /// <summary>
        /// 绑定Gridcontrol的方法
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();                
                // The dictionary is empty, so the query sends no filter criteria.
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_DEPT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BaseSeverName, MethodName.qryTAB_DEPT, strJson);
                
                if (Utility.IsTranOK(ds))
                {
                    // With zero rows the existing table is kept and emptied, so its columns stay;
                    // for example, a first load returning nothing leaves the three columns from
                    // CreateColumn. Otherwise the server's table replaces it.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_dep.Rows.Clear();
                    }
                    else
                    {
                        dt_dep = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Rebinding after RemoveFilter shows the new table unfiltered, and AcceptChanges
                // marks loaded rows unchanged so Exit and CommitData see only later edits.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_dep;
                dt_dep.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumn()
        {
            dt_dep.Columns.Add("DEPT_CODE");
            dt_dep.Columns.Add("DEPT_NAME");
            dt_dep.Columns.Add("DEPT_CODE_OLD");
        }

        /// <summary>
        /// 验证数据合法性
        /// </summary>
        /// <returns></returns>
        private string ValidateRow()
        {
            string msg = string.Empty;
            // Only the focused row is checked, not every added or modified row.
            DataRow dr = gv_Department.GetFocusedDataRow();
            if (dr != null)
            {
                
                 // Code is checked before name, so a row missing both reports only the code and
                 // focuses its box; the result is empty when both are filled or no row is focused.
                 if (string.IsNullOrWhiteSpace(dr["DEPT_CODE"].ToString()))
                {
                    msg = "部门编号不能为空";
                    this.txt_DEPT_CODE.Focus();
                }
                 else if (string.IsNullOrWhiteSpace(dr["DEPT_NAME"].ToString()))
                {
                    msg = "部门名称不能为空";
                    this.txt_DEPT_NAME.Focus();
                }
               
            }
            return msg;
        }
    }
}
