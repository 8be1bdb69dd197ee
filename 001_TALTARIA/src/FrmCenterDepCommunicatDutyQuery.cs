/*
 * Loads department choices from the local SQLite table on load and fills the read-only center
 * field from the current user. Serach then sends the non-empty filter fields to the server as JSON
 * and binds the returned rows to the grid through curDataSource1. Each filter key is the editor's
 * Tag, so the designer's Tag values must match the server's field names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraWaitForm;

namespace TALTARIA
{
    /// <summary>
    /// 中心部门值班通讯查询
    /// </summary>
    public partial class FrmCenterDepCommunicatDutyQuery : BaseFrm
    {

        #region 实例变量
        private SQLiteBusiness sqlHelper = new SQLiteBusiness();
        private DataTable dt_data = new DataTable();//HTTP获取数据
        #endregion
 
        public FrmCenterDepCommunicatDutyQuery()
        {
            InitializeComponent();
        }
 
        private void FrmCenterDepCommunicatDutyQuery_Load(object sender, EventArgs e)
        {
            //绑定部门下拉框数据
            DataTable dt = sqlHelper.GetSqliteData("TAB_DEPT");
            // With no rows, the combo keeps its designer-defined items.
            if (Utility.GetRowCount(dt) > 0)
            {
                Utility.SetComboxIsAll(dt, "DEPT_NAME",cbx_DEPT_NAME);
            }

            // The field is read-only, so this user value is what gets sent as the center filter.
            txt_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();//获取界面传入参数
                // Blank fields are skipped, so an empty box means no filter on that column; for
                // example, only DUTY_MAN typed gives one key, "DUTY_MAN", plus the center.
                if (!string.IsNullOrWhiteSpace(cbx_DEPT_NAME.Text)) dic.Add(cbx_DEPT_NAME.Tag.ToString(), cbx_DEPT_NAME.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_CENTER_NAME.Text)) dic.Add(txt_CENTER_NAME.Tag.ToString(), txt_CENTER_NAME.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_DUTY_MAN.Text)) dic.Add(txt_DUTY_MAN.Tag.ToString(), txt_DUTY_MAN.Text.Trim());
                string str = JsonConvertHelper.DicToTableJson(dic, "TAB_DUTY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SERVER, MethodName.qryTAB_DUTY, str);
                if (Utility.IsTranOK(ds))//通讯成功
                {
                    if (Utility.GetRowCount(ds) == 0)//判断是否有数据
                    {
                        // Clearing rather than replacing the table empties the grid, so no stale
                        // rows remain from the last query.
                        this.dt_data.Rows.Clear();
                    }
                    else
                    {
                        this.dt_data = ds.Tables[0];
                    }
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_data;//绑定数据源
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                // On any exception the grid keeps the previous query's rows.
                LogHelper.Error("中心部门值班通讯查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// 导出文件
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
    }
}
