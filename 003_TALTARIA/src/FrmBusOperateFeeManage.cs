/*
 * Maintains bus operating fee records. On load it reads site and employee lookups from local
 * SQLite data and queries the records from the application server into dt_info. The user then
 * adds, modifies, deletes and saves rows through curDataSource1, which the designer binds to the
 * banded grid and the edit panel. The base form's overrides drive each action, and flag tracks
 * whether an add or modify is pending so Save knows whether to validate the edit panel. Query
 * filters come from the top panel's editors, and each editor's Tag value becomes a filter key.
 * Istool is set to false on the paths where an action is refused or fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    /// <summary>
    /// 功能描述： 干线运营费用维护窗体
    /// </summary>
    public partial class FrmBusOperateFeeManage : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_site = new DataTable();//网点数据源
        DataTable dt_employee = new DataTable();//员工数据源
        /// <summary>
        /// Rows shown in the grid; CreateColumns builds the first schema, and any non-empty query
        /// result replaces this reference with the server's table.
        /// </summary>
        DataTable dt_info = new DataTable();
        /// <summary>
        /// 0 means no edit is pending, 1 means Add ran and 2 means Modify ran; Save validates only
        /// when this is non-zero, and Save success or Revocation resets it to 0.
        /// </summary>
        int flag = 0;
        public FrmBusOperateFeeManage()
        {
            InitializeComponent();
        }

        private void FrmBusOperateFeeManage_Load(object sender, EventArgs e)
        {
            // Columns must exist before the table is handed to curDataSource1, otherwise the
            // binding would start from an empty schema.
            CreateColumns();
            curDataSource1.DataSource = dt_info;
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // Lookup editors are configured only when the local table has rows; with none, they
            // stay unconfigured.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cbe_OWNER_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                cbe_OWNER_SITE1.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            dt_employee = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dt_employee) > 0)
            {
                cbe_TRUCK_MAN.SetButtonEditConfig(dt_employee, LocalDataType.TAB_EMPLOYEE);
                cbe_SCAN_MAN.SetButtonEditConfig(dt_employee, LocalDataType.TAB_EMPLOYEE);
                cbe_TRUCK_MAN1.SetButtonEditConfig(dt_employee, LocalDataType.TAB_EMPLOYEE);
                cbe_SCAN_MAN1.SetButtonEditConfig(dt_employee, LocalDataType.TAB_EMPLOYEE);
            }
            // At load the query editors are all empty, so this first query sends no filter keys.
            BindGrid();
        }

        /// <summary>
        /// 结算表字段
        /// </summary>
        private void CreateColumns()
        {
            // 结算表对应列
            dt_info.Columns.Add("TRUCK_NAME");
            dt_info.Columns.Add("TRUCK_NUMBER");
            dt_info.Columns.Add("OWNER_SITE_CODE");
            dt_info.Columns.Add("OWNER_SITE");
            dt_info.Columns.Add("TRUCK_MAN");
            dt_info.Columns.Add("TRUCK_PHONE");
            dt_info.Columns.Add("TRUCK_FEE", Type.GetType("System.Double"));
            dt_info.Columns.Add("CAR_FEE", Type.GetType("System.Double"));
            dt_info.Columns.Add("SCAN_MAN");
            dt_info.Columns.Add("OIL_FEE", Type.GetType("System.Double"));
            dt_info.Columns.Add("ROAD_FEE", Type.GetType("System.Double"));
            dt_info.Columns.Add("CARLINE_FEE", Type.GetType("System.Double"));
            dt_info.Columns.Add("SUM_FEE", Type.GetType("System.Double"));
            dt_info.Columns.Add("INCOME_RATE", Type.GetType("System.Double"));
            dt_info.Columns.Add("BL_CONFIRM", Type.GetType("System.Double"));
            dt_info.Columns.Add("CONFIRM_MAN");
            dt_info.Columns.Add("CONFIRM_SITE");
            dt_info.Columns.Add("CONFIRM_DATE");
            dt_info.Columns.Add("REMARK");
            dt_info.Columns.Add("TRUCK_NUMBER_OLD");
            dt_info.Columns.Add("OWNER_SITE_OLD");
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // New rows are entered through the edit panel, so focus moves to the first required
            // field.
            curDataSource1.AddData(null);
            txt_TRUCK_NUMBER.Focus();
            flag = 1;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Modify needs at least one selected row in the banded view; otherwise it warns and
            // leaves flag unchanged.
            if (gv_SummaryView.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                txt_TRUCK_NUMBER.Focus();
                flag = 2;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moves focus to a label so that no editor in the edit panel is still focused when
                // validation and commit run.
                this.labelControl1.Focus();
                // Validation runs only after Add or Modify, so a save that follows only a Delete
                // skips the required-field check.
                if (flag != 0)
                {
                    string message = ValitDataBox();
                    if (!message.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // Sends the pending changes of TAB_TRUCK_FEE, with TRUCK_NUMBER and OWNER_SITE
                // named as the key columns; a null result is treated as nothing to save.
                DataSet result = curDataSource1.CommitData("TAB_TRUCK_FEE", MethodName.saveTAB_TRUCK_FEE, "TRUCK_NUMBER,OWNER_SITE");
                if (result == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_TRUCK_NUMBER.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // flag is cleared only on success, so after a failed save the next Save
                    // validates again.
                    this.curDataSource1.SucceedData();
                    flag = 0;
                }
                else if (Utility.GetRowCount(result) > 0 && result.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // The error list's first ErrorCode "00001" is reported as a duplicate of truck
                    // number plus owner site, matching the key columns sent above.
                    XtraMessageBox.Show("班车编号和所属网点重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_TRUCK_NUMBER.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ee)
            {
                LogHelper.Error("保存干线运营费维护报错:", ee);
                XtraMessageBox.Show(ee.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        private void BindGrid()
        {
            try
            {
                // Each non-blank filter editor adds its Tag as the key and its trimmed text as the
                // value. For example, " A123 " in the truck-number box gives
                // {"TRUCK_NUMBER":"A123"}, and whitespace-only input is skipped.
                Dictionary<string, string> dic = new Dictionary<string, string>();//条件
                if (!string.IsNullOrWhiteSpace(txt_TRUCK_NUMBER1.Text))
                    dic.Add(txt_TRUCK_NUMBER1.Tag.ToString(), txt_TRUCK_NUMBER1.Text.Trim());

                if (!string.IsNullOrWhiteSpace(txt_TRUCK_NAME1.Text))
                    dic.Add(txt_TRUCK_NAME1.Tag.ToString(), txt_TRUCK_NAME1.Text.Trim());

                if (!string.IsNullOrWhiteSpace(cbe_OWNER_SITE1.Text))
                    dic.Add(cbe_OWNER_SITE1.Tag.ToString(), cbe_OWNER_SITE1.Text.Trim());

                if (!string.IsNullOrWhiteSpace(cbe_TRUCK_MAN1.Text))
                    dic.Add(cbe_TRUCK_MAN1.Tag.ToString(), cbe_TRUCK_MAN1.Text.Trim());

                if (!string.IsNullOrWhiteSpace(cbe_SCAN_MAN1.Text))
                    dic.Add(cbe_SCAN_MAN1.Tag.ToString(), cbe_SCAN_MAN1.Text.Trim());


                string param = JsonConvertHelper.DicToTableJson(dic, "TAB_TRUCK_FEE_QRY");
                DataSet tempDataSet = HttpHelper.TransData(ServerName.IApplicationServer, MethodName.qryTAB_TRUCK_FEE, param);
                if (Utility.IsTranOK(tempDataSet))
                {
                    if (Utility.GetRowCount(tempDataSet) == 0)
                    {
                        // With zero rows, the existing table and its columns are kept and only
                        // emptied.
                        dt_info.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty result replaces dt_info, so from here on the grid's columns
                        // are the ones the server returned.
                        dt_info = tempDataSet.Tables[0];
                    }
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_info;
                    // After binding, AcceptChanges sets the loaded rows to the Unchanged state
                    // instead of Added.
                    dt_info.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ee)
            {
                LogHelper.Error("查询班车维护报错:", ee);
                XtraMessageBox.Show(ee.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            if (gv_SummaryView.SelectedRowsCount > 0)
            {
                // Only a confirmed delete returns early; both the cancel path and the no-selection
                // path fall through and set Istool to false.
                if (DialogResult.OK == XtraMessageBox.Show("你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    this.curDataSource1.DeleteData();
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
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // The form closes straight away when there are no changed tables; otherwise it closes
            // only if the user confirms the prompt.
            List<DataTable> list = curDataSource1.GetChangeData();
            if (list != null && list.Count > 0)
            {
                if (DialogResult.OK != XtraMessageBox.Show("你有未保存的数据，确定关闭么？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    Istool = false;
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Clears the pending add or modify, so the next Save skips validation.
            flag = 0;
            this.curDataSource1.CancelData();
        }
        /// <summary>
        /// 验证必填项
        /// </summary>
        private string ValitDataBox()
        {
            string Msg = string.Empty;
            // The required fields are checked in the order truck number, then bus name, then owner
            // site; the first blank one sets the message and takes focus, and an empty string
            // means all three are filled.
            if (String.IsNullOrWhiteSpace(txt_TRUCK_NUMBER.Text))
            {
                Msg = "车牌不能为空！";
                txt_TRUCK_NUMBER.Focus();
            }
            else if (String.IsNullOrWhiteSpace(txt_TRUCK_NAME.Text))
            {
                Msg = "班车名称不能为空！";
                txt_TRUCK_NAME.Focus();
            }
            else if (String.IsNullOrWhiteSpace(cbe_OWNER_SITE.Text))
            {
                Msg = "所属网点不能为空！";
                cbe_OWNER_SITE.Focus();
            }
            return Msg;
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to the export call.
            curDataSource1.ExportData(this.Name);
        }
    }
}
