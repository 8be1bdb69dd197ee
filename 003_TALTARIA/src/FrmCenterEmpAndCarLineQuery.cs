/*
 * Runs a query screen with two tabs, one for center employees and one for truck lines, each with
 * its own filter panel, grid and CurDataSource binding. On load it reads center sites and
 * departments from local SQLite to fill the site pickers and the department combo, then binds two
 * empty tables whose columns match the grid fields. Serach and Export both branch on the selected
 * tab index, so tab 0 always means employees and any other tab means trucks. The employee query
 * builds a SQL string, scoped by the current user's site and type, and sends it as JSON to a
 * server interface; the truck query sends its conditions as a dictionary instead. Each result
 * table replaces the bound table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterEmpAndCarLineQuery : BaseFrm
    {

        /// <summary>
        /// Local SQLite access, used for site and department lookups rather than for the grid data
        /// itself.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Employee rows shown in gc_Employee through curDataSource1; replaced by the server result
        /// table after a query that returns rows.
        /// </summary>
        DataTable dt_emp = new DataTable();

        /// <summary>
        /// Center sites loaded at form load; the same table feeds both site pickers.
        /// </summary>
        DataTable dt_center = new DataTable();

        /// <summary>
        /// Truck line rows shown in gc_Summary through curDataSource2; replaced after a query that
        /// returns rows, like dt_emp.
        /// </summary>
        DataTable dt_info = new DataTable();

        public FrmCenterEmpAndCarLineQuery()
        {
            InitializeComponent();
        }

        private void FrmCenterEmpAndCarLineQuery_Load(object sender, EventArgs e)
        {
            // The condition fragment is appended to the loginSiteOwner query, so it begins with
            // AND.
            this.dt_center = this.sqlitehelper.GetSqliteData("loginSiteOwner", "AND TYPE = '财务中心' OR TYPE = '中心'");

            // If no center sites come back, both pickers stay unconfigured and empty, and the
            // truck query then falls back to the user's own site.
            if (Utility.GetRowCount(this.dt_center) > 0)
            {
                cbe_OWNER_SITE1.SetButtonEditConfig(this.dt_center, LocalDataType.TAB_SITE);
                // Preselects the user's site; cbe_OWNER_SITE1 is disabled in the designer, so it
                // only displays this value.
                cbe_OWNER_SITE1.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;

                txt_SUPERIOR_SITE_SEL.SetButtonEditConfig(this.dt_center, LocalDataType.TAB_SITE);
                // This picker stays editable and is sent as the OWNER_SITE condition of the truck
                // query.
                txt_SUPERIOR_SITE_SEL.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }

            DataTable dt = this.sqlitehelper.GetSqliteData("TAB_DEPT");
            if (Utility.GetRowCount(dt) > 0)
            {
                // Fills the combo from the DEPT_NAME column; without department rows the combo
                // keeps its designer items.
                Utility.SetCombox(dt, "DEPT_NAME", cbx_DEPT_NAME);
            }
            // Columns must exist before binding so the grids show their headers while no query has
            // run.
            this.InitColumns();

            curDataSource1.DataSource = this.dt_emp;
            curDataSource2.DataSource = this.dt_info;
        }

        /// <summary>
        /// 初始化列
        /// </summary> 
        private void InitColumns()
        {
            //初始化员工信息
            this.dt_emp.Columns.Add("EMPLOYEE_CODE");
            // The grid binds by FieldName, so the order of these columns does not change what is
            // displayed.
            this.dt_emp.Columns.Add("OWNER_SITE");
            this.dt_emp.Columns.Add("EMPLOYEE_NAME");
            this.dt_emp.Columns.Add("DEPT_NAME");
            this.dt_emp.Columns.Add("PHONE");
            this.dt_emp.Columns.Add("SEX");
            this.dt_emp.Columns.Add("MOBILE_PHONE");
            this.dt_emp.Columns.Add("REMARK");

            //初始化车线
            this.dt_info.Columns.Add("CARD_NO");
            // Both REMARK and REMARK1 in gv_Summary read field REMARK, and OWNER_SITE1 reads
            // OWNER_SITE, so these names must match exactly.
            this.dt_info.Columns.Add("TRUCK_NAME");
            this.dt_info.Columns.Add("OWNER_SITE");
            this.dt_info.Columns.Add("TRUCK_NUMBER");
            this.dt_info.Columns.Add("BRAND");
            this.dt_info.Columns.Add("MODEL");
            this.dt_info.Columns.Add("SCAN_MAN");
            this.dt_info.Columns.Add("TRUCK_PHONE");
            this.dt_info.Columns.Add("TRUCK_MAN");
            this.dt_info.Columns.Add("REMARK");
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value stays inside a quoted SQL literal, for
            // example a'b becomes a''b; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        #region 查询功能

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // ShowWait is paired with the CloseWait calls at the end of each Bind method.
            ShowWait();
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
                this.BindGridEmp();
            else
                this.BindGridCar();
        }

        /// <summary>
        /// 查询员工资料明细记录
        /// </summary>
        public void BindGridEmp()
        {
            // Any exception from the SQL lookups or the server call is logged and shown, and the
            // grid keeps its previous data.
            try
            {
                //使用Sql 查询 初始化
                StringBuilder strSql = new StringBuilder();
                // WHERE 1 = 1 lets every later filter start with AND, whether or not any filter
                // came before it.
                strSql.AppendFormat(@"SELECT EMPLOYEE_CODE,
                           EMPLOYEE_CODE           AS EMPLOYEE_CODE_OLD,
                           DEPT_NAME,
                           EMPLOYEE_NAME,
                           EMPLOYEE_NAME           AS EMPLOYEE_NAME_OLD,
                           OWNER_SITE,
                           OWNER_SITE              AS OWNER_SITE_OLD,
                           PHONE,
                           ADDRESS,
                           BAR_PASSWORD,
                           EMPLOYEE_TYPE,
                           BL_SEND_GAIN,
                           BL_DISPATCH_GAIN,
                           OWNER_RANGE,
                           TRANSFER_ADD_FEE,
                           DISPATCH__ADD_FEE,
                           TRANSFER_ADD_FEE_OPERA,
                           DISPATCH_ADD_FEE_OPERA,
                           SEX,
                           STATURE,
                           AVOIRDUPOIS,
                           DRESS_SIZE,
                           IDENTITY_CARD,
                           DRIVING_LICENCE,
                           OPEN_BANK,
                           OPEN_ACCOUNT,
                           POS_CODE,
                           PDA_CODE,
                           BL_OPERATION,
                           TEAM_NAME,
                           DISPATCH_ADD_FEE_OPERA2,
                           DISPATCH__ADD_FEE2,
                           LOGINTYPE,
                           DISPATCH_ADD_FEE_OPERA3,
                           DISPATCH_ADD_FEE3,
                           DISPATCH_ADD_FEE_OPERA4,
                           DISPATCH_ADD_FEE4,
                           DISPATCH_ADD_FEE_OPERA5,
                           DISPATCH_ADD_FEE5,
                           CREATE_DATE,
                           CREATE_MAN,
                           CREATE_SITE,
                           MODIFY_DATE,
                           MODIFY_MAN,
                           MODIFY_SITE,
                           E_COMPUTID,
                           UPDATEBASE,
                           UPDATEDLL,
                           TSBK_CODE,
                           E_PWD,
                           OWNER_SITE_CODE,
                           TSBK_NAME,
                           MOBILE_PHONE,
                           BL_OPEN,
                           BIRTH_DATE,
                           ENTRY_DATE,
                           END_DATE,
                           RANGE,
                           REMARK,
                           ORDER_NUM

                           FROM TAB_EMPLOYEE T
                           WHERE 1 = 1");
                Dictionary<String, String> dic = new Dictionary<string, string>();

                // Filters match exactly, not by pattern; blank inputs add no condition.
                if (!string.IsNullOrWhiteSpace(this.txt_EMPLOYEE_CODE1.Text.Trim()))
                    strSql.AppendFormat(" AND EMPLOYEE_CODE='{0}'", EscapeSql(this.txt_EMPLOYEE_CODE1.Text.Trim()));
                if (!string.IsNullOrWhiteSpace(this.txt_EMPLOYEE_NAME1.Text.Trim()))
                    strSql.AppendFormat(" AND EMPLOYEE_NAME='{0}'", EscapeSql(this.txt_EMPLOYEE_NAME1.Text.Trim()));
                if (!string.IsNullOrWhiteSpace(this.cbx_DEPT_NAME.Text.Trim()))
                    strSql.AppendFormat(" AND DEPT_NAME='{0}'", EscapeSql(this.cbx_DEPT_NAME.Text.Trim()));

                //总部根据中心网点实现区分，网点根据上级中心网点区分
                if (BaseInfoCommon.CurrentUser.OWNER_SITE == "总部")
                {
                    // Headquarters sees employees of every site whose TYPE contains 中心; with no
                    // such sites no site limit is added.
                    DataTable dtSite = this.sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE like '%中心%'");
                    if (Utility.GetRowCount(dtSite) > 0)
                    {
                        StringBuilder siteName = new StringBuilder();
                        foreach (DataRow row in dtSite.Rows)
                        {
                            // Each name is quoted and followed by a comma, for example 'A','B',
                            // which the Trim below turns into 'A','B'.
                            siteName.AppendFormat("{0},", "'" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                        }
                        String ownerSites = siteName.ToString().Trim(',');
                        strSql.AppendFormat("  AND T.OWNER_SITE IN({0})", ownerSites);
                    }
                }
                else if (BaseInfoCommon.CurrentUser.TYPE == "财务中心")
                {
                    // A finance center takes its center list from loginSiteOwner instead of
                    // TAB_SITE.
                    DataTable dtSite = this.sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE like '%中心%'");
                    if (Utility.GetRowCount(dtSite) > 0)
                    {
                        StringBuilder siteName = new StringBuilder();
                        foreach (DataRow row in dtSite.Rows)
                        {
                            siteName.AppendFormat("{0},", "'" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                        }
                        String ownerSites = siteName.ToString().Trim(',');
                        strSql.AppendFormat("  AND T.OWNER_SITE IN({0})", ownerSites);
                    }
                }
                else if (BaseInfoCommon.CurrentUser.TYPE == "中心")
                {
                    // A center sees its own employees and those of its superior site.
                    DataTable dtSite = this.sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (Utility.GetRowCount(dtSite) > 0)
                    {
                        StringBuilder siteName = new StringBuilder();
                        siteName.AppendFormat("{0},", "'" + EscapeSql(dtSite.Rows[0]["SITE_NAME"].ToString()) + "'");
                        siteName.AppendFormat("{0},", "'" + EscapeSql(dtSite.Rows[0]["SUPERIOR_SITE"].ToString()) + "'");
                        String ownerSites = siteName.ToString().Trim(',');
                        strSql.AppendFormat("  AND T.OWNER_SITE IN({0})", ownerSites);
                    }
                }
                else if (!BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                {
                    // A user whose type has no 中心 sees employees of its superior site and superior
                    // finance center, not of its own site.
                    DataTable dtSite = this.sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (Utility.GetRowCount(dtSite) > 0)
                    {
                        StringBuilder siteName = new StringBuilder();
                        // An empty superior value still adds '' to the list and matches only blank
                        // OWNER_SITE values.
                        siteName.AppendFormat("{0},", "'" + EscapeSql(dtSite.Rows[0]["SUPERIOR_SITE"].ToString()) + "'");
                        siteName.AppendFormat("{0},", "'" + EscapeSql(dtSite.Rows[0]["SUPERIOR_FINANCE_CENTER"].ToString()) + "'");
                        String ownerSites = siteName.ToString().Trim(',');
                        // A type that contains 中心 but is neither 财务中心 nor 中心 matches no branch, so
                        // no site limit is added.
                        strSql.AppendFormat("  AND T.OWNER_SITE IN({0})", ownerSites);
                    }
                }

                // The whole SQL text travels under the key SQL in a DATABASE_QRY table for the
                // server to run.
                dic.Add("SQL", strSql.ToString());
                String jsonDataInfo = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ResultDataset = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryDATABASE_INTERFACE, jsonDataInfo);
                // Thanks to the short-circuiting &&, Tables[0] is only read after IsTranOK
                // succeeds.
                if (Utility.IsTranOK(ResultDataset) && ResultDataset.Tables[0].Rows.Count > 0)
                {
                    // After this, later empty results clear this server table, which keeps its
                    // wider column set.
                    this.dt_emp = ResultDataset.Tables[0];
                    curDataSource1.DataSource = dt_emp;
                }
                else
                {
                    // Clearing keeps the columns, so the grid shows headers and a zero count
                    // footer.
                    this.dt_emp.Clear();
                }
            }
            catch (Exception ex)
            {
                // CloseWait runs here and again after the catch, so the wait form is closed before
                // the message box.
                LogHelper.Error("查询员工报错：", ex);//记日志
                CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }

        /// <summary>
        /// Queries truck lines with conditions passed as key–value pairs, so unlike the employee
        /// query no SQL text or escaping is built here.
        /// </summary>
        public void BindGridCar()
        {
            // Failures are logged and shown, leaving the previous rows in the grid.
            try
            {
                //查询条件
                Dictionary<String, String> dicWhere1 = new Dictionary<string, string>();
                // Only non-blank conditions are sent; the server decides how each key is matched.
                if (!string.IsNullOrWhiteSpace(this.txt_CARD_NO_SEL.Text.Trim()))
                    dicWhere1.Add("CARD_NO", this.txt_CARD_NO_SEL.Text.Trim());
                if (!string.IsNullOrWhiteSpace(this.txt_TRUCK_NAME_SEL.Text.Trim()))
                    dicWhere1.Add("TRUCK_NAME", this.txt_TRUCK_NAME_SEL.Text.Trim());
                // OWNER_SITE is always sent, so a query never runs without a site.
                if (!string.IsNullOrWhiteSpace(this.txt_TRUCK_NUMBER_SEL.Text.Trim()))
                    dicWhere1.Add("TRUCK_NUMBER", this.txt_TRUCK_NUMBER_SEL.Text.Trim());
                //若没有选择上级网点
                if (!string.IsNullOrWhiteSpace(this.txt_SUPERIOR_SITE_SEL.Text.Trim()))
                    dicWhere1.Add("OWNER_SITE", this.txt_SUPERIOR_SITE_SEL.Text.Trim());
                else
                    dicWhere1.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // The dictionary becomes one row of a TAB_TRUCK_SECOND_MANAGE_QRY table in the
                // JSON.
                String jsonDataInfo = JsonConvertHelper.DicToTableJson(dicWhere1, "TAB_TRUCK_SECOND_MANAGE_QRY");
                DataSet ResultDataset = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryTAB_TRUCK_SECOND_MANAGE, jsonDataInfo);
                // An empty or failed result is handled the same way and clears the grid.
                if (Utility.IsTranOK(ResultDataset) && ResultDataset.Tables[0].Rows.Count > 0)
                {
                    // The previous table is replaced, not merged, so each query shows only its own
                    // rows.
                    this.dt_info = ResultDataset.Tables[0];
                    this.curDataSource2.DataSource = dt_info;
                }
                else
                {
                    this.dt_info.Clear();
                }
            }
            catch (Exception ex)
            {
                // Same order as the employee query: log, close the wait form, then show the error.
                LogHelper.Error("查询班车报错：", ex);//记日志
                this.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.CloseWait();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Closing the form triggers Dispose, which releases the controls.
            this.Close();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to ExportData, and the tab index picks which grid is
            // exported.
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
                this.curDataSource1.ExportData(this.Name);
            else
                this.curDataSource2.ExportData(this.Name);
        }
        #endregion

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The controls themselves are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
