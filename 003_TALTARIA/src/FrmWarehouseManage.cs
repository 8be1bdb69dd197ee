/*
 * Keeps the warehouse list in a DataTable that a CurDataSource binds to the grid and the edit
 * panel. On load, CreateColumn builds the table's columns, the table is bound, and BindGrid
 * replaces its contents with the server's query result. The toolbar overrides call into
 * curDataSource1 to add, modify, delete, cancel or export rows, while flag records whether an add
 * (1) or modify (2) is pending. Save checks the focused row only when flag is non-zero, then
 * commits every change through saveTAB_WAREHOUSE keyed on WH_CODE. Each cancel or failure path
 * sets BaseFrm.Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmWarehouseManage : BaseFrm
    {
        public FrmWarehouseManage()
        {
            InitializeComponent();
        }

        private DataTable dt_wareHouse = new DataTable();
        /// <summary>
        /// 0 means no edit is pending, 1 an add and 2 a modify; only Save and Revocation set it
        /// back to 0.
        /// </summary>
        private int flag = 0;

        private void FrmWarehouseManage_Load(object sender, EventArgs e)
        {
            CreateColumn();
            // The columns must exist before binding, because BindGrid may only clear rows and keep
            // this same table.
            curDataSource1.DataSource = dt_wareHouse;
            BindGrid();
        }

        #region 功能按钮
        public override void Serach()
        {
            BindGrid();
        }

        public override void Add()
        {
            flag = 1;
            curDataSource1.AddData(null);
            txt_WH_CODE.Focus();
        }

        public override void Modify()
        {
            if (gv_WAREHOUSE.SelectedRowsCount > 0)
            {
                flag = 2;
                curDataSource1.ModifyData();
                txt_WH_CODE.Focus();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Both Modify and Delete need a selected row; without one they warn and set Istool
                // to false.
                BaseFrm.Istool = false;
            }
        }

        public override void Delete()
        {
            if (gv_WAREHOUSE.SelectedRowsCount > 0)
            {

                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                    // A confirmed delete returns before Istool is set to false, while a cancelled
                    // confirm falls through to that line.
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }

        public override void Save()
        {
            try
            {
                txt_WH_CODE.Focus();
                // Pushes the focused row's pending grid edits into the DataTable, so that
                // ValidateRow and CommitData see the latest values.
                gv_WAREHOUSE.UpdateCurrentRow();
                // Validation runs only after Add or Modify; a save that holds only deletes skips
                // it.
                if (flag != 0)
                {
                    var errStr = ValidateRow();
                    if (!errStr.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(errStr, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }
                }

                DataSet result = curDataSource1.CommitData("TAB_WAREHOUSE", MethodName.saveTAB_WAREHOUSE, "WH_CODE");
                // A null result means CommitData found no changes, so nothing is sent to the
                // server.
                if (result == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_WH_CODE.Focus();
                    BaseFrm.Istool = false;
                    return;
                }

                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                    // flag is reset only on success, so after a failed save the next Save still
                    // validates.
                    flag = 0;
                }
                else
                {
                    // The server's ErrorList table can carry code "00001", which this form reports
                    // as a duplicate warehouse code or name.
                    if (Utility.GetRowCount(result) > 0 && result.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("仓库编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_WH_CODE.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("仓库保存报错：",ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }


        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
        }

        public override void Exit()
        {
            gv_WAREHOUSE.UpdateCurrentRow();
            // GetChanges holds the rows changed since the last AcceptChanges, so rows that
            // BindGrid loaded do not count as unsaved here.
            if (Utility.GetRowCount(dt_wareHouse.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        #endregion

        #region 自定义方法
        public void BindGrid()
        {
            try
            {
                
                // The dictionary stays empty, so the query is sent with no filter values.
                Dictionary<string, string> drs = new Dictionary<string, string>();
                string param = JsonConvertHelper.DicToTableJson(drs, "TAB_WAREHOUSE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PGDJ, MethodName.qryTAB_WAREHOUSE, param);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // An empty result clears the rows of the current table and keeps it, so
                        // its columns and binding stay in place.
                        dt_wareHouse.Rows.Clear();
                    }
                    else
                    {
                        // Otherwise the field now points at the server's table, and its columns
                        // come from the response instead of from CreateColumn.
                        dt_wareHouse = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_wareHouse;
                // Marks every loaded row unchanged, so that only later edits reach Exit's unsaved
                // check and CommitData.
                dt_wareHouse.AcceptChanges();

            }
            catch (Exception e)
            {
                BaseFrm.Istool = false;
                LogHelper.Error(e.Message);
                XtraMessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// 字段赋值用创建列不能用增加列创建的列在赋值时会出错
        /// </summary>
        private void CreateColumn()
        {
            dt_wareHouse.Columns.Add("WH_CODE");
            dt_wareHouse.Columns.Add("WH_NAME");
            dt_wareHouse.Columns.Add("REMARKS");
            dt_wareHouse.Columns.Add("WH_CODE_OLD");
        }

        private string ValidateRow()
        {
            string errStr = String.Empty;
            // Only the focused row is checked; with no focused row an empty string comes back and
            // the save goes ahead.
            DataRow dr = gv_WAREHOUSE.GetFocusedDataRow();
            if (dr != null)
            {
                // The code is checked before the name, so only the first missing field is
                // reported, and the focus moves to its editor.
                if (String.IsNullOrWhiteSpace(dr["WH_CODE"].ToString()))
                {
                    errStr = "仓库编号不能为空！";
                    this.txt_WH_CODE.Focus();
                }
                else if (String.IsNullOrWhiteSpace(dr["WH_NAME"].ToString()))
                {
                    errStr = "仓库名称不能为空！";
                    this.txt_WH_NAME.Focus();
                }
            }
            return errStr;
        }
    }
}
