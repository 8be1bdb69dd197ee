/*
 * Lists, searches and edits employee records in a form built on DevExpress controls, using the
 * toolbar operations it overrides from BaseFrm. On load it fills lookup editors from local SQLite
 * tables and from server queries, builds the column set of dt_data and then runs a search. Serach
 * builds a SQL SELECT from the filter editors, sends it through HttpHelper.TransData, binds the
 * result to curDataSource1 and then resets the editing state through Revocation. Add, Modify and
 * Delete act on curDataSource1 and set flag to 1, 2 or 0, and Revocation puts it back to 0. The
 * role tree tl_ROLE is reloaded by BindRole after these operations unless isLoadRole is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmEmployeeManage : BaseFrm
    {
        /// <summary>
        /// BindGrid reads these search filters: txt_EMPLOYEE_CODE1, txt_EMPLOYEE_NAME1, txt_PHONE,
        /// txt_MOBILE_PHONE, cbx_DEPT_NAME, cbe_OWNER_RANGE, cbe_OWNER_SITE1, cbx_OWNER_RANGE,
        /// cbx_BL_OPEN, crb_PROVINCE and ck_ContainSubsite. Add and ValateOwnerRange set
        /// cbe_OWNER_SITE, txt_OWNER_SITE_CODE, cb_EMPLOYEE_TYPE and cbe_OWNER_RANGE1 directly.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pc_all;
        private DevExpress.XtraEditors.SimpleButton sb_UpdateApp;
        private DevExpress.XtraEditors.SimpleButton sb_UpdateData;
        private DevExpress.XtraEditors.CheckEdit ck_ContainSubsite;
        private DevExpress.XtraEditors.LabelControl lbl_SiteName;
        private DevExpress.XtraEditors.TextEdit txt_EMPLOYEE_NAME1;
        private DevExpress.XtraEditors.TextEdit txt_EMPLOYEE_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tl_ROLE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn AUTHORITY_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_LEVEL;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lbl_Dep;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lbl_Group;
        private DevExpress.XtraEditors.ComboBoxEdit cb_EMPLOYEE_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_ADDRESS;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txt_PHONE1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lbl_Site;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_Name;
        private DevExpress.XtraEditors.LabelControl lbl_Code;
        private DevExpress.XtraEditors.TextEdit txt_EMPLOYEE_NAME;
        private DevExpress.XtraEditors.TextEdit txt_OWNER_SITE_CODE;
        private DevExpress.XtraGrid.GridControl gc_Employee1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Employee;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn BAR_PASSWORD;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn E_PWD;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rep_linkregister;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEBASE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEDLL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        /// <summary>
        /// All row operations go through this source: AddData, ModifyData, DeleteData and
        /// CancelData. BindGrid sets dt_data as its DataSource.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurButtonEdit cbe_OWNER_SITE;
        private CurButtonEdit cbe_OWNER_RANGE1;
        private CurButtonEdit cbe_TSBK_NAME;
        private CurButtonEdit cbe_OWNER_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn RIDS;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_MOBILE_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_DEPT_NAME;
        private CurButtonEdit cbe_OWNER_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_BL_OPEN;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_DEPT_NAME1;
        private DevExpress.XtraEditors.TextEdit txt_MOBILE_PHONE1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_SEX;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit cbx_BIRTH_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txt_IDENTITY_CARD;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.DateEdit date_END_DATE;
        private DevExpress.XtraEditors.DateEdit date_ENTRY_DATE;
        private DevExpress.XtraEditors.TextEdit txt_BAR_PASSWORD;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txt_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.MemoEdit mme_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn IDENTITY_CARD;
        private DevExpress.XtraGrid.Columns.GridColumn SEX;
        private DevExpress.XtraGrid.Columns.GridColumn BIRTH_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MOBILE_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ENTRY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn END_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_OWNER_RANGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.TextEdit txt_ORDER_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn ORDER_NUM;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtn_OWNER_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rbox_DEPT_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rbox_SEX;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rvtn_OWNER_RANGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rbox_EMPLOYEE_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxt_BAR_PASSWORD;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN_APP;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN_APP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private CurButtonEdit crb_PROVINCE;
        private DevExpress.XtraEditors.SimpleButton bt_pl;
        private DevExpress.XtraEditors.SimpleButton bt_Nopl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Add sets this to 1 and Modify sets it to 2. Delete and Revocation reset it to 0.
        /// </summary>
        int flag = 0;//0 查询 1 新增 2 修改
        /// <summary>
        /// Holds the local "loginSiteOwner" rows, which feed both site pickers in the load handler.
        /// </summary>
        DataTable Dt_site = new DataTable();
        DataTable dt_siteAll = new DataTable();
        /// <summary>
        /// Holds the server's 承包区 employees for the current user's site. It stays empty if that
        /// query fails or returns no rows.
        /// </summary>
        DataTable dt_emp = new DataTable();
        DataTable dt_books = new DataTable();
        DataTable dt_dept = new DataTable();
        /// <summary>
        /// The table behind the grid. CreateColumns gives it an initial schema, and BindGrid either
        /// clears its rows or replaces it with the server result.
        /// </summary>
        DataTable dt_data = new DataTable();
        int isture = 0;
        /// <summary>
        /// While true, BindRole and the focused-row handler are skipped. Serach, Add, Delete and
        /// Revocation each set it back to false before they return.
        /// </summary>
        bool isLoadRole = false;

        public FrmEmployeeManage()
        {
            InitializeComponent();
        }
      

        /// <summary>
        /// Local SQLite source for the site, department, province and ownerEmployee lookups used
        /// below.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 窗体Load事件
        /// </summary>
        private void FrmEmployeeManage_Load(object sender, EventArgs e)
        {
            // Any exception here is logged and shown, and the remaining steps are skipped. After a
            // failure, CreateColumns and Serach therefore do not run, and dt_data has no columns.
            try
            {
                dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE");
                Dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
                // The site pickers are configured only when local site rows exist. The site filter
                // defaults to the current user's site, so the first search is limited to that
                // site.
                if (Utility.GetRowCount(Dt_site) > 0)
                {
                    cbe_OWNER_SITE1.SetButtonEditConfig(Dt_site, LocalDataType.TAB_SITE);
                    cbe_OWNER_SITE1.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    cbe_OWNER_SITE.SetButtonEditConfig(Dt_site, LocalDataType.TAB_SITE);
                }
                // This local table, not the field of the same name, feeds the form's department
                // combo, the filter combo and the grid's in-place combo.
                DataTable dt_dept = sqlitehelper.GetSqliteData("TAB_DEPT");
                if (Utility.GetRowCount(dt_dept) > 0)
                {
                    Utility.SetCombox(dt_dept, "DEPT_NAME", cbx_DEPT_NAME);
                    Utility.SetCombox(dt_dept, "DEPT_NAME", cbx_DEPT_NAME1);
                    Utility.SetCombox(dt_dept, "DEPT_NAME", rbox_DEPT_NAME);
                }

                //获取承包区人员数据
                Dictionary<string, string> htmptable1 = new Dictionary<string, string>();
                // Asks the server for employees of type 承包区 at the current user's site. The result
                // becomes the pick list of the owner-range filter editor.
                htmptable1.Add("EMPLOYEE_TYPE", "承包区");
                htmptable1.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string json1 = JsonConvertHelper.DicToTableJson(htmptable1, "TAB_EMPLOYEE_QRY");
                DataSet ds1 = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryTAB_EMPLOYEE, json1);
                if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                {
                    dt_emp = ds1.Tables[0];
                    this.cbe_OWNER_RANGE.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
                }

                //省份
                DataTable dt_pro = sqlitehelper.GetSqliteData("TAB_PROVINCE");
                if (Utility.GetRowCount(dt_pro) > 0)
                {
                    crb_PROVINCE.SetButtonEditConfig(dt_pro, LocalDataType.TAB_PROVINCE);
                }

                //获取账套信息
                Dictionary<string, string> htmptable = new Dictionary<string, string>();
                // The request is built from an empty dictionary, so no filter values are added to
                // it. Any returned rows are kept in dt_books.
                string json = JsonConvertHelper.DicToTableJson(htmptable, "T_FINANCE_BOOKS_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryT_FINANCE_BOOKS, json);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    dt_books = ds.Tables[0];
                }
                // Users whose site is not "总部" cannot pick the 承包区 type, either in the form's type
                // combo or in the grid's in-place combo.
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                {
                    cb_EMPLOYEE_TYPE.Properties.Items.Remove("承包区");
                    rbox_EMPLOYEE_TYPE.Items.Remove("承包区");
                }
                // For these users the site filter is locked, so BindGrid keeps filtering on the
                // site set above.
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                {
                    cbe_OWNER_SITE1.Enabled = false;
                }
                // CreateColumns must run before Serach. When the server returns no rows, BindGrid
                // only clears the rows of dt_data and binds it, so the grid still needs these
                // columns.
                CreateColumns();
                Serach();
            }
            catch (Exception ex)
            {
                LogHelper.Error("Load事件加载报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 创建数据列
        /// </summary>
        private void CreateColumns()
        {
            // Most columns are untyped strings. UPDATEBASE, UPDATEDLL and BL_OPEN are doubles that
            // hold numeric flags. The _OLD columns and RIDS match the aliases and the extra column
            // that BindGrid produces.
            dt_data.Columns.Add("EMPLOYEE_CODE");
            dt_data.Columns.Add("EMPLOYEE_NAME");
            dt_data.Columns.Add("OWNER_SITE");
            dt_data.Columns.Add("OWNER_SITE_CODE");
            dt_data.Columns.Add("DEPT_NAME");
            dt_data.Columns.Add("PHONE");
            dt_data.Columns.Add("ADDRESS");
            dt_data.Columns.Add("BAR_PASSWORD");
            dt_data.Columns.Add("EMPLOYEE_TYPE");
            dt_data.Columns.Add("OWNER_RANGE");
            dt_data.Columns.Add("TSBK_CODE");
            dt_data.Columns.Add("TSBK_NAME");
            dt_data.Columns.Add("E_PWD");
            dt_data.Columns.Add("UPDATEBASE", typeof(double));
            dt_data.Columns.Add("UPDATEDLL", typeof(double));
            dt_data.Columns.Add("CREATE_MAN");
            dt_data.Columns.Add("CREATE_DATE");
            dt_data.Columns.Add("CREATE_SITE");
            dt_data.Columns.Add("MODIFY_MAN");
            dt_data.Columns.Add("MODIFY_DATE");
            dt_data.Columns.Add("MODIFY_SITE");
            dt_data.Columns.Add("SEX");
            dt_data.Columns.Add("MOBILE_PHONE");
            dt_data.Columns.Add("IDENTITY_CARD");
            dt_data.Columns.Add("BL_OPEN", typeof(double));
            dt_data.Columns.Add("BIRTH_DATE");
            dt_data.Columns.Add("ENTRY_DATE");
            dt_data.Columns.Add("END_DATE");
            dt_data.Columns.Add("RANGE");
            dt_data.Columns.Add("REMARK");
            dt_data.Columns.Add("ORDER_NUM");
            dt_data.Columns.Add("EMPLOYEE_NAME_OLD");
            dt_data.Columns.Add("OWNER_SITE_OLD");
            dt_data.Columns.Add("RIDS");
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // BindGrid closes the wait form itself, on every path. Revocation runs afterwards to
            // leave edit mode and reload the roles. The MdiParent cast requires this form to be
            // hosted in a BaseFrm MDI parent.
            ShowWait();
            BindGrid();
            Revocation();
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Search.ToString());
            isLoadRole = false;
        }


        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            try
            {
                // Sorting is cleared, and column sorting and the column menu stay disabled until
                // Revocation turns them back on.
                gv_Employee.ClearSorting();
                // Default values for the new row: an encrypted default login password, a default
                // bar password, the creator's name, time and site from the current user, both
                // update flags at 0, the current user's site and site code, and order number
                // "001".
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("E_PWD", Utility.Encrypt("888888"));
                dic.Add("BAR_PASSWORD", "123456");
                dic.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dic.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("UPDATEBASE", "0");
                dic.Add("UPDATEDLL", "0");
                dic.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("OWNER_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                dic.Add("ORDER_NUM", "001");
                // AddData builds the new row from these values. The editors below are then filled
                // in directly for the current user.
                curDataSource1.AddData(dic);
                txt_ORDER_NUM.Focus();
                cbe_OWNER_SITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
                flag = 1;
                txt_OWNER_SITE_CODE.Text = BaseInfoCommon.CurrentUser.SITE_CODE;
                // If the current user is a 承包区 employee, this fixes the new record's type and
                // owner range to that user.
                ValateOwnerRange();
                // Roles are loaded with BindRole(false), unless isLoadRole is set. The tree is
                // enabled so roles can be checked, and the new employee starts enabled through
                // ck_BL_OPEN.
                if (!isLoadRole) BindRole(false);
                tl_ROLE.Enabled = true;
                ck_BL_OPEN.Checked = true;
                gv_Employee.OptionsCustomization.AllowSort = false;
                gv_Employee.OptionsMenu.EnableColumnMenu = false;
                isLoadRole = false;
            }
            catch (Exception ex)
            {
                // On failure, Istool is cleared and the error is logged and shown.
                Istool = false;
                LogHelper.Error("新增员工报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal. For
            // example, a'b becomes a''b. A null value is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 验证是否是承包区
        /// </summary>
        private void ValateOwnerRange()
        {
            // Looks up the current user by name and site in the local ownerEmployee rows and reads
            // only the first match. Only the 承包区 type fills and locks the type and owner-range
            // editors. Any other type leaves them unchanged, including not re-enabling them.
            DataTable dt = sqlitehelper.GetSqliteData("ownerEmployee", "and EMPLOYEE_NAME = '" + EscapeSql(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME) + "' and OWNER_SITE = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            if (Utility.GetRowCount(dt) > 0)
            {
                if (dt.Rows[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                {
                    cb_EMPLOYEE_TYPE.Text = "承包区";
                    cbe_OWNER_RANGE1.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    cb_EMPLOYEE_TYPE.Enabled = false;
                    cbe_OWNER_RANGE1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // A row must be selected. The focused row's employee code is compared with the
            // logged-in user's code, which blocks deleting yourself.
            if (gv_Employee.SelectedRowsCount > 0)
            {
                string str = gv_Employee.GetFocusedRowCellValue("EMPLOYEE_CODE").ToString();
                if (str.Equals(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("不能删除当前登录员工！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // After confirmation, the modifier's time, name and site are stamped on the row
                // before DeleteData, so the deleted row carries them.
                if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    DataRow dr = gv_Employee.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["MODIFY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        // The form then returns to query mode, and the roles are reloaded with
                        // BindRole(true) unless isLoadRole is set.
                        curDataSource1.DeleteData();
                        flag = 0;
                        if (!isLoadRole) BindRole(true);
                        isLoadRole = false;
                        return;
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached when nothing is selected, when the user cancels, or when the focused row is
            // null. Istool is cleared in each of these cases.
            Istool = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Same guard as Delete: a row must be selected, and the logged-in user's own record
            // cannot be edited. The modifier fields are stamped only when a focused row exists.
            if (gv_Employee.SelectedRowsCount > 0)
            {
                DataRow dr = gv_Employee.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr["EMPLOYEE_CODE"].ToString().Equals(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("不能修改当前登录员工信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                    dr["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["MODIFY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                // Edit mode, ModifyData and the tree enabling also run when the focused row is
                // null.
                flag = 2;
                curDataSource1.ModifyData();
                txt_ORDER_NUM.SelectAll();
                tl_ROLE.Enabled = true;
                txt_ORDER_NUM.Enabled = true;
                // Runs the tree's check handler once with null sender and arguments, so that
                // handler must accept nulls.
                tl_ROLE_AfterCheckNode(null, null);
                gv_Employee.OptionsCustomization.AllowSort = false;
                gv_Employee.OptionsMenu.EnableColumnMenu = false;

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }


        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindGrid()
        {
            // Joins each employee to its site by site name to pull in PROVINCE. It also aliases
            // the current code, name and site as the _OLD columns. "where 1=1" lets every filter
            // below start with " and".
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT a.* ,a.employee_code as employee_code_old, a.EMPLOYEE_NAME as EMPLOYEE_NAME_OLD,a.OWNER_SITE AS OWNER_SITE_OLD," +
                "t.PROVINCE " +
                "FROM TAB_EMPLOYEE a left join tab_site t on a.OWNER_SITE=t.site_name" + 
                " where 1=1");
            try
            {
                Dictionary<string, string> htmptable = new Dictionary<string, string>();
                // Each text filter is trimmed only for the emptiness check. The untrimmed text
                // goes into a substring LIKE. For example, a name filter Li gives " and
                // a.EMPLOYEE_NAME like '%Li%'".
                if (!string.IsNullOrWhiteSpace(txt_EMPLOYEE_CODE1.Text.Trim()))
                {
                    sb.Append(" and a.EMPLOYEE_CODE like '%" + EscapeSql(txt_EMPLOYEE_CODE1.Text) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(txt_EMPLOYEE_NAME1.Text.Trim()))
                {
                    sb.Append(" and a.EMPLOYEE_NAME like '%" + EscapeSql(txt_EMPLOYEE_NAME1.Text) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(txt_PHONE.Text.Trim()))
                {
                    sb.Append(" and a.PHONE like '%" + EscapeSql(txt_PHONE.Text) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(txt_MOBILE_PHONE.Text.Trim()))
                {
                    sb.Append(" and a.MOBILE_PHONE like '%" + EscapeSql(txt_MOBILE_PHONE.Text) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(cbx_DEPT_NAME.Text.Trim()))
                {
                    sb.Append(" and a.DEPT_NAME like '%" + EscapeSql(cbx_DEPT_NAME.Text) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(cbe_OWNER_RANGE.Text.Trim()))
                {
                    sb.Append(" and a.OWNER_RANGE like '%" + EscapeSql(cbe_OWNER_RANGE.Text) + "%'");
                }
                // The site LIKE filter applies only when the sub-site box is unchecked. When it is
                // checked, the hierarchical clause below replaces it.
                if (!string.IsNullOrWhiteSpace(cbe_OWNER_SITE1.Text.Trim()) && !ck_ContainSubsite.Checked)
                {
                    sb.Append(" and a.OWNER_SITE like '%" + EscapeSql(cbe_OWNER_SITE1.Text) + "%'");
                }
                // A blank value or "全部" adds no filter. "有" gives OWNER_RANGE =1 and any other
                // value gives =0. The same 1 or 0 is also put in htmptable under qryType1.
                if (!string.IsNullOrWhiteSpace(cbx_OWNER_RANGE.Text) && cbx_OWNER_RANGE.Text != "全部")
                {
                    htmptable.Add("qryType1", cbx_OWNER_RANGE.Text == "有" ? "1" : "0");
                    if (cbx_OWNER_RANGE.Text == "有")
                    {
                        sb.AppendFormat(" and a.OWNER_RANGE =1");
                    }
                    else
                    {
                        sb.AppendFormat(" and a.OWNER_RANGE =0");
                    }
                }
                // Works the same way for BL_OPEN, with "已启用" meaning 1. The dictionary key comes
                // from cbx_BL_OPEN.Tag, so the Tag must be set or ToString throws.
                if (!string.IsNullOrWhiteSpace(cbx_BL_OPEN.Text) && cbx_BL_OPEN.Text != "全部")
                {
                    htmptable.Add(cbx_BL_OPEN.Tag.ToString(), cbx_BL_OPEN.Text == "已启用" ? "1" : "0");
                    if (cbx_BL_OPEN.Text == "已启用")
                    {
                        sb.AppendFormat(" and a.BL_OPEN =1");
                    }
                    else
                    {
                        sb.AppendFormat(" and a.BL_OPEN =0");
                    }
                }
                
                if (ck_ContainSubsite.Checked)
                {
                    // An Oracle hierarchical query that starts at the chosen site and walks down
                    // to rows whose SUPERIOR_SITE is a site already reached. The CASE gives '' for
                    // the root itself, so the root is not joined again as its own child. For
                    // example, if A is over B and B is over C, choosing A matches employees of A,
                    // B and C.
                    sb.AppendFormat(@"   AND OWNER_SITE IN (SELECT SITE_NAME
                        FROM TAB_SITE A
                       START WITH SITE_NAME = '{0}'
                      CONNECT BY PRIOR SITE_NAME = (CASE TO_CHAR(SITE_NAME)
                                    WHEN '{0}' THEN
                                     ''
                                    ELSE
                                     TO_CHAR(SUPERIOR_SITE)
                                  END))", EscapeSql(cbe_OWNER_SITE1.Text.Trim()));
                }

                // Exact match on the province taken from the joined site row.
                if (!string.IsNullOrWhiteSpace(crb_PROVINCE.Text))
                {
                    sb.AppendFormat(" and t.PROVINCE='{0}'", EscapeSql(crb_PROVINCE.Text));
                }

                // The finished SQL is sent as the "SQL" value of a DATABASE_QRY request, along
                // with any qryType1 or Tag entries.
                htmptable.Add("SQL", sb.ToString());
                string json = JsonConvertHelper.DicToTableJson(htmptable, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFO,MethodName.qryDATABASE_INTERFACE,json);
                if (Utility.IsTranOK(ds))
                {
                    // On an empty result, only the rows are cleared, so the current columns (from
                    // CreateColumns or an earlier result) stay bound. On a non-empty result,
                    // dt_data is replaced by the server table and a RIDS column is appended to it.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        dt_data = ds.Tables[0];
                        dt_data.Columns.Add("RIDS");
                    }
                }
                else
                {
                    // If the server call fails, this returns before rebinding, so the grid keeps
                    // its previous rows.
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
                // Any filter is removed and the grid is rebound. AcceptChanges marks every row
                // Unchanged, which gives later edits a clean baseline.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                dt_data.AcceptChanges();
                tl_ROLE.Enabled = false;
                // With exactly one row, the focused-row handler is called directly with null
                // arguments. With no rows, the role tree is emptied.
                if (gv_Employee.RowCount == 1)
                {
                    if (!isLoadRole) gv_Employee_FocusedRowChanged(null, null);
                }
                else if (gv_Employee.RowCount == 0)
                {
                    tl_ROLE.Nodes.Clear();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询员工报错：", ex);
                CloseWait();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }

        /// <summary>
        /// Leaves add or edit mode: the flags are reset, the tree is disabled, CancelData discards
        /// pending edits, the roles are reloaded with BindRole(true), and the sorting and column
        /// menu turned off by Add and Modify are turned back on.
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            isture = 0;
            tl_ROLE.Enabled = false;
            curDataSource1.CancelData();
            if (!isLoadRole) BindRole(true);
            gv_Employee.OptionsCustomization.AllowSort = true;
            gv_Employee.OptionsMenu.EnableColumnMenu = true;
            isLoadRole = false;

        }
    }
}
