/*
 * Maintains customer records for the logged-in user's site: it queries them from the server into a
 * grid, lets the user add, modify or delete rows, and sends every pending change to the server in
 * one batch. On load, sites, employees, pay modes, provinces and cities are read from the local
 * SQLite store to fill the pickers and combo boxes, and the first query then runs. The toolbar
 * overrides all work on dt_Customer, which is bound to the grid through curDataSource1. The Added,
 * Modified and Deleted row states that edits leave in that table are exactly what Save collects.
 * The shared fields flag and isImport decide whether Save validates the form and which server
 * method receives the batch. BindGrid reloads the table and accepts its changes, so each query
 * starts with no pending edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    /// <summary>
    /// 客户管理窗体
    /// </summary>
    public partial class FrmCustomerManage : BaseFrm
    {
        #region 窗体设计
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ck_NextSite;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_NAME;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cb_HACCOUNT_TYPE;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txt_OPERATION_EMPLOYEE;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txt_BACK_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_ADDRESS1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txt_HOLDER;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txt_BANK_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_PHONE2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_PHONE1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_FAX;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_LINKMAN;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_NAME1;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraGrid.GridControl grid_Customer;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Customer;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_FULL_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_BALANCE_MODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit tmTypenameIBE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_LINKMAN;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_FAX;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_OWNER_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn FINANCE_LINKMAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn FIELD_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtn_EMPLOYEE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_EMPLOYEE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER;
        private DevExpress.XtraGrid.Columns.GridColumn PROV;
        private DevExpress.XtraGrid.Columns.GridColumn CITY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        /// <summary>
        /// Site picker in the query panel; BindGrid sends its SITE_NAME as the owner-site filter,
        /// and when nothing is picked it sends the current user's site instead.
        /// </summary>
        private CurButtonEdit cbe_CUSTOMER_OWNER_SITE;
        //操作员员工
        private CurButtonEdit cbe_EMPLOYEE_CODE;
        //客户所属网点
        private CurButtonEdit cbe_CUSTOMER_OWNER_SITE1;
        /// <summary>
        /// Binding layer between dt_Customer and the grid and edit controls; Add, Modify, Save and
        /// Revocation drive its AddData, ModifyData, SucceedData and CancelData calls.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_FULL_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CheckEdit ck_BL_NOCHECK1;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_VIP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_BACK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CurButtonEdit cbe_FIELD_MAN1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CUSTOMER_BALANCE_MODE1;
        private DevExpress.XtraEditors.ComboBoxEdit txt_BANK_NAME;
        private DevExpress.XtraEditors.TextEdit txt_BANK_SUB;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_FINANCE_LINKMAN;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_PROV;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit txt_REBATE_TIME;
        private DevExpress.XtraEditors.CheckEdit ck_BL_BACK1;
        //揽件员工
        private CurButtonEdit cbe_OPERATION_EMPLOYEE;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        //业务员
        private CurButtonEdit cbe_FIELD_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit ck_BL_BACK;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_ADDRESS;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CUSTOMER_BALANCE_MODE;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.CheckEdit ck_BL_NOCHECK;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMER_PHONE11;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraGrid.Columns.GridColumn BACK_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REBATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDIT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.TextEdit txt_LOW_MONEY;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_RATE;
        private DevExpress.XtraEditors.CheckEdit ck_BL_NET;
        private DevExpress.XtraGrid.Columns.GridColumn BL_NET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtn_CUSTOMER_OWNER_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rbox_CUSTOMER_BALANCE_MODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtn_FIELD_MAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rbox_BANK_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rbtn_PROV;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.ComboBoxEdit cbox_CITY;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rbox_CITY;
        private DevExpress.XtraGrid.Columns.GridColumn IsOk;
        /// <summary>
        /// 实例化sqlite操作类
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_OWNER_SITECODE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_NOCHECK;
        private DevExpress.XtraGrid.Columns.GridColumn LOW_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_RATE;
        private int flag = 0;//0表示没有通过窗体操作数据，1表示通过窗体新增数据，2表示通过窗体修改数据
        /// <summary>
        /// Set to 1 when the grid holds imported rows that are not yet saved. While it is 1, Add is
        /// refused and Save posts to the import method. BindGrid and a fully successful Save set it
        /// back to 0.
        /// </summary>
        private int isImport = 0;
        /// <summary>
        /// Table bound to the grid. It is replaced by the server's table on each non-empty query.
        /// Its row states after that query are the changes Save sends.
        /// </summary>
        private DataTable dt_Customer = new DataTable();
        /// <summary>
        /// Sites the login user belongs to; it feeds the two owner-site pickers and stays empty
        /// when the local store returns no rows.
        /// </summary>
        private DataTable dt_Site = new DataTable();
        /// <summary>
        /// Every site from the local store; Modify looks up a customer's site here by SITE_NAME to
        /// read its SUPERIOR_FINANCE_CENTER.
        /// </summary>
        private DataTable dt_SiteAll = new DataTable();
        /// <summary>
        /// Pay modes whose MODE_NAME values fill the three balance-mode combo boxes.
        /// </summary>
        private DataTable dt_Type = new DataTable();
        /// <summary>
        /// Employees for the operator and pickup-employee pickers.
        /// </summary>
        private DataTable dt_emp = new DataTable();
        /// <summary>
        /// Employees of the login site restricted to EMPLOYEE_TYPE '承包区', used by the query panel's
        /// salesman picker.
        /// </summary>
        private DataTable dt_ownerEmp = new DataTable();
        /// <summary>
        /// All employees of the login site with no type filter, used by the edit panel's salesman
        /// picker.
        /// </summary>
        private DataTable dt_ownerEmp1 = new DataTable();
        private List<string[]> listArr = new List<string[]>();
        private string strPro = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public FrmCustomerManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载相关的网点数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCustomerManage_Load(object sender, EventArgs e)
        {
            //查询网点数据
            dt_SiteAll = sqlitehelper.GetSqliteData("TAB_SITE");
            //查询登录用户所属网点
            DataTable dt_loginSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            // Owner-site pickers are configured only when the login user has site rows. Otherwise
            // they stay unconfigured, and BindGrid falls back to CurrentUser.OWNER_SITE.
            if (Utility.GetRowCount(dt_loginSite) > 0)
            {
                dt_Site = dt_loginSite;
                cbe_CUSTOMER_OWNER_SITE.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                cbe_CUSTOMER_OWNER_SITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
                cbe_CUSTOMER_OWNER_SITE1.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            //操作员员工
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            // Maps the picker's column captions to the employee table's columns. The picker shows
            // EMPLOYEE_CODE as its text and matches typed input against both code and name.
            Dictionary<string, string> hashtable = new Dictionary<string, string>();
            hashtable.Add("员工编号", "EMPLOYEE_CODE");
            hashtable.Add("员工名称", "EMPLOYEE_NAME");
            hashtable.Add("所属网点", "OWNER_SITE");
            hashtable.Add("所属部门", "DEPT_NAME");

            if (Utility.GetRowCount(dt_emp) > 0)
            {
                cbe_EMPLOYEE_CODE.Config = hashtable;
                cbe_EMPLOYEE_CODE.Showtextcolumn = "EMPLOYEE_CODE";
                cbe_EMPLOYEE_CODE.Searchcolumn = "EMPLOYEE_CODE,EMPLOYEE_NAME";
                cbe_EMPLOYEE_CODE.SourceData = dt_emp;
                cbe_EMPLOYEE_CODE.SetAutoComplete(true);
                //揽件员工
                cbe_OPERATION_EMPLOYEE.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
            }
            dt_ownerEmp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", " and EMPLOYEE_TYPE = '承包区'");
            if (Utility.GetRowCount(dt_ownerEmp) > 0)
            {
                cbe_FIELD_MAN.SetButtonEditConfig(dt_ownerEmp, LocalDataType.TAB_EMPLOYEE);
            }
            dt_ownerEmp1 = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", "");
            if (Utility.GetRowCount(dt_ownerEmp1) > 0)
            {
                cbe_FIELD_MAN1.SetButtonEditConfig(dt_ownerEmp1, LocalDataType.TAB_EMPLOYEE);
            }

            //付款类型
            DataTable dt_Type1 = sqlitehelper.GetSqliteData("TAB_PAY_MODE");
            // The three combo boxes are filled only when pay modes exist, so with an empty table
            // they keep no items and dt_Type stays empty.
            if (Utility.GetRowCount(dt_Type1) > 0)
            {
                dt_Type = dt_Type1;
                Utility.SetCombox(dt_Type, "MODE_NAME", cbe_CUSTOMER_BALANCE_MODE);
                Utility.SetCombox(dt_Type, "MODE_NAME", cbe_CUSTOMER_BALANCE_MODE1);
                Utility.SetCombox(dt_Type, "MODE_NAME", rbox_CUSTOMER_BALANCE_MODE);
            }
            
            //绑定省市
            List<string> li = SetProList();
            // Province and city lists feed both the edit combo boxes and the grid's in-cell combo
            // boxes, so both editing paths offer the same choices.
            if (li != null)
            {
                cbe_PROV.Properties.Items.AddRange(li);
                rbtn_PROV.Items.AddRange(li);
            }
            List<string> cl = SetCitylList();
            if (cl != null)
            {
                cbox_CITY.Properties.Items.AddRange(cl);
                rbox_CITY.Items.AddRange(cl);
            }
            SetProByCity();
            CreateColumn();
            BindGrid();
        }

        public override void Add()
        {
            // Imported rows must be saved before a new row is added, because Save would otherwise
            // send both through the import method in one batch.
            if (isImport == 1)
            {
                XtraMessageBox.Show("请先保存导入的数据，再新增！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Istool = false;
                return;
            }
            // Sorting is cleared before the new row is added, and sorting and the column menu are
            // then switched off until Save succeeds or Revocation runs.
            gv_Customer.ClearSorting();
            // Default column values for the new row: balance mode 月结 and rebate time T+2. A new
            // customer code comes from GetCodeValue, and the open flag starts ticked.
            Dictionary<string, string> dic_Site = new Dictionary<string, string>();
            dic_Site.Add("CUSTOMER_BALANCE_MODE", "月结");
            dic_Site.Add("REBATE_TIME", "T+2");
            curDataSource1.AddData(dic_Site);
            cbe_CUSTOMER_OWNER_SITE1.Focus();
            cbe_CUSTOMER_OWNER_SITE1.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
            txt_CUSTOMER_CODE1.Text = GetCodeValue(null, null);
            ck_BL_OPEN.Checked = true;
            // flag = 1 makes Save run ValidateBox on the form before sending.
            flag = 1;            
            // Users whose TYPE is not 财务中心 cannot set the rebate, net and no-check flags on a new
            // customer, either in the form or in the grid's BL_BACK and BL_NET columns.
            if (BaseInfoCommon.CurrentUser.TYPE != "财务中心")
            {
                //如果是财务中心登录，那么修改的客户，允许修改返款规则和返款方式 ，修改客户返款方式之后允许修改客户返款规则 返回客户专车卡发票
                ck_BL_BACK1.Properties.ReadOnly = true;
                this.BL_BACK.OptionsColumn.AllowEdit = false;
                ck_BL_NET.Properties.ReadOnly = true;
                this.BL_NET.OptionsColumn.AllowEdit = false;
                ck_BL_NOCHECK1.Properties.ReadOnly = true;
            }
            //不允许点击排序
            gv_Customer.OptionsCustomization.AllowSort = false;
            gv_Customer.OptionsMenu.EnableColumnMenu = false;
        }

        public override void Modify()
        {
            //判断传入行数为0时不执行
            if (gv_Customer.SelectedRowsCount > 0)
            {
                cbe_CUSTOMER_OWNER_SITE1.Focus();
                // curDataSource1 is switched to edit mode first, and flag = 2 then makes Save
                // validate the form.
                curDataSource1.ModifyData();
                flag = 2;
                
                DataRow row = gv_Customer.GetFocusedDataRow();
               
                if (row != null && Utility.GetRowCount(dt_SiteAll) > 0)
                {
                    // Single quotes in the site name are doubled to fit the DataTable.Select
                    // filter syntax, so a name such as A'B becomes 'A''B'.
                    DataRow[] rows = dt_SiteAll.Select("SITE_NAME = '" + row["CUSTOMER_OWNER_SITE"].ToString().Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        // The rebate, net and no-check flags stay editable only when the current
                        // user's site is the superior finance center of the customer's site. If no
                        // site row matches the name, this block locks nothing.
                        if (rows[0]["SUPERIOR_FINANCE_CENTER"].ToString() != BaseInfoCommon.CurrentUser.OWNER_SITE)
                        {
                            //如果是财务中心登录，那么修改的客户，允许修改返款规则和返款方式 ，修改客户返款方式之后允许修改客户返款规则 返回客户专车卡发票
                            ck_BL_BACK1.Properties.ReadOnly = true;
                            this.BL_BACK.OptionsColumn.AllowEdit = false;
                            ck_BL_NET.Properties.ReadOnly = true;
                            this.BL_NET.OptionsColumn.AllowEdit = false;
                            ck_BL_NOCHECK1.Properties.ReadOnly = true;
                        }
                    }
                }
                //不允许点击排序
                gv_Customer.OptionsCustomization.AllowSort = false;
                gv_Customer.OptionsMenu.EnableColumnMenu = false;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Istool = false;
            }
        } 

        /// <summary>
        /// 删除选定行
        /// </summary>
        public override void Delete()
        {
            // The grid removes the selected rows from dt_Customer. A row loaded from the server is
            // left in the Deleted state, which Save then sends as TAB_CUSTOMER_DEL.
            if (gv_Customer.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前选中的记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    gv_Customer.DeleteSelectedRows();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Every path that does not delete rows reaches this line, setting Istool false; the
            // confirmed delete returns before it.
            Istool = false;
        }

        public override void Serach()
        {
            // ShowWait is paired with the CloseWait calls inside BindGrid. Revocation runs after
            // the reload so that flag is 0, pending edits in curDataSource1 are cancelled and
            // sorting is enabled again.
            base.ShowWait();
            BindGrid();
            Revocation();
            //执行TAB刷新
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.View.ToString());
        }

        public override void Save()
        {
            try
            {
                string strOnly = string.Empty;
                // Moving focus and calling UpdateCurrentRow posts the value still in the active
                // editor into the focused row, so GetChanges below includes the last edit.
                txt_CUSTOMER_CODE.Focus();
                gv_Customer.UpdateCurrentRow();
                // The form is validated only for form-driven adds or edits (flag 1 or 2); changes
                // typed straight into the grid with flag 0 skip ValidateBox.
                if (flag != 0 && !ValidateBox())
                {
                    Istool = false;
                    return;
                }
                // count sums the rows of the three change sets; for example, 2 added, 1 modified
                // and 1 deleted give count = 4 and a DataSet with three tables.
                int count = 0;
                DataSet ds = new DataSet();
                DataTable dt_added = dt_Customer.GetChanges(DataRowState.Added);
                DataTable dt_modified = dt_Customer.GetChanges(DataRowState.Modified);
                DataTable dt_deleted = dt_Customer.GetChanges(DataRowState.Deleted);
                //客户表有添加记录
                if (Utility.GetRowCount(dt_added) > 0)
                {
                    count += dt_added.Rows.Count;
                    dt_added.TableName = "TAB_CUSTOMER_ADD";
                    ds.Tables.Add(dt_added);
                }
                //客户表有更改记录
                if (Utility.GetRowCount(dt_modified) > 0)
                {
                    count += dt_modified.Rows.Count;
                    dt_modified.TableName = "TAB_CUSTOMER_UPT";
                    ds.Tables.Add(dt_modified);
                }
                //客户表有删除记录
                if (Utility.GetRowCount(dt_deleted) > 0)
                {
                    count += dt_deleted.Rows.Count;
                    // Deleted rows are restored in this copy so that their original values can be
                    // read and serialized; the table name still tells the server they are
                    // deletions.
                    dt_deleted.RejectChanges();
                    dt_deleted.TableName = "TAB_CUSTOMER_DEL";
                    ds.Tables.Add(dt_deleted);
                }
                //添加或修改的数据集不为空
                if (Utility.GetRowCount(ds) > 0)
                {
                    DataSet result = null;
                    //将所有的客户数据打包成json传到后台
                    string customerDatas = JsonConvertHelper.MassDataSetConvertJson(ds);

                    // Both branches send the same JSON, with tables named TAB_CUSTOMER_ADD,
                    // TAB_CUSTOMER_UPT and TAB_CUSTOMER_DEL; only the server method differs,
                    // chosen by isImport.
                    if (isImport == 1)
                    {
                        //保存导入的数据到客户表
                        result = HttpHelper.TransData(ServerName.send, MethodName.saveTAB_CUSTOMERBySITE_NAMEReEData, customerDatas);
                    }
                    else
                    {
                        result = HttpHelper.TransData(ServerName.send, MethodName.saveTAB_CUSTOMER, customerDatas);
                    }

                    // A reply with more than one table, including a non-empty TAB_CUSTOMER, means
                    // a partial save: TAB_CUSTOMER holds the rows that failed.
                    if (result != null && result.Tables.Count > 1 && result.Tables.Contains("TAB_CUSTOMER") && result.Tables["TAB_CUSTOMER"].Rows.Count > 0)
                    {
                        flag = 0;
                        //数据添加成功，重置当前数据状态
                        curDataSource1.SucceedData();
                        // The grid is reloaded from the server first, and the failed rows are then
                        // appended to the fresh table with IsOk set to 1 to mark them.
                        BindGrid();
                        if (!result.Tables["TAB_CUSTOMER"].Columns.Contains("IsOk"))
                        {
                            result.Tables["TAB_CUSTOMER"].Columns.Add("IsOk");
                        }
                        foreach (DataRow r in result.Tables["TAB_CUSTOMER"].Rows)
                        {
                            r["IsOk"] = "1";

                            //将保存失败的记录填充到客户表中
                            dt_Customer.ImportRow(r);
                        }

                        // Succeeded rows are counted as count minus the failed rows; with count =
                        // 4 and 1 row returned, the message reports 3 saved and 1 failed.
                        XtraMessageBox.Show("成功保存" + (count - result.Tables["TAB_CUSTOMER"].Rows.Count) + "条数据，失败" + result.Tables["TAB_CUSTOMER"].Rows.Count + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // A full success commits curDataSource1, clears flag and isImport, reloads
                        // the grid and re-enables the sorting that Add and Modify turned off.
                        if (Utility.IsTranOK(result))
                        {
                            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            //数据添加成功，重置当前数据状态
                            curDataSource1.SucceedData();
                            flag = 0;
                            isImport = 0;
                            BindGrid();

                            gv_Customer.OptionsCustomization.AllowSort = true;
                            gv_Customer.OptionsMenu.EnableColumnMenu = true;
                        }
                        else
                        {
                            // Error code 00001 from the first ErrorList row means the owner site
                            // and customer code pair already exists; focus returns to the code
                            // box.
                            if (Utility.GetRowCount(result) > 0 && result.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                            {
                                XtraMessageBox.Show("所属网点和客户编号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txt_CUSTOMER_CODE.Focus();
                                Istool = false;
                            }
                            else
                            {
                                XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Istool = false;
                            }
                        }
                    } 
                } 
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                }
            }
            catch (Exception e)
            {
                Istool = false;
                LogHelper.Error("保存客户报错：", e);
                XtraMessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Revocation()
        {
            // Clears the edit mode set by Add or Modify and cancels pending changes in
            // curDataSource1. Sorting and the column menu are turned back on.
            flag = 0;
            curDataSource1.CancelData();

            gv_Customer.OptionsCustomization.AllowSort = true;
            gv_Customer.OptionsMenu.EnableColumnMenu = true;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindGrid()
        {
            try
            {
                ck_BL_BACK.Focus();
                DataSet ds = new DataSet();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Each filter control's Tag holds the query field name, and only non-blank filters
                // are sent. For example, code C01 alone gives two entries: the code and the owner
                // site.
                if (!string.IsNullOrWhiteSpace(txt_CUSTOMER_CODE.Text))
                    dic.Add(txt_CUSTOMER_CODE.Tag.ToString(), txt_CUSTOMER_CODE.Text);
                if (!string.IsNullOrWhiteSpace(txt_CUSTOMER_NAME.Text))
                    dic.Add(txt_CUSTOMER_NAME.Tag.ToString(), txt_CUSTOMER_NAME.Text);
                if (!string.IsNullOrWhiteSpace(cbe_OPERATION_EMPLOYEE.Text))
                    dic.Add(cbe_OPERATION_EMPLOYEE.Tag.ToString(), cbe_OPERATION_EMPLOYEE.Text);
                if (!string.IsNullOrWhiteSpace(cbe_FIELD_MAN.Text))
                    dic.Add(cbe_FIELD_MAN.Tag.ToString(), cbe_FIELD_MAN.Text);
                if (!string.IsNullOrWhiteSpace(txt_CUSTOMER_PHONE1.Text))
                    dic.Add(txt_CUSTOMER_PHONE1.Tag.ToString(), txt_CUSTOMER_PHONE1.Text);
                if (!string.IsNullOrWhiteSpace(txt_CUSTOMER_ADDRESS.Text))
                    dic.Add(txt_CUSTOMER_ADDRESS.Tag.ToString(), txt_CUSTOMER_ADDRESS.Text);
                if (!string.IsNullOrWhiteSpace(cbe_CUSTOMER_BALANCE_MODE.Text))
                    dic.Add(cbe_CUSTOMER_BALANCE_MODE.Tag.ToString(), cbe_CUSTOMER_BALANCE_MODE.Text);
                // Checkbox filters are sent as "1" only when ticked; an unticked box adds no
                // condition.
                if (ck_BL_BACK.Checked)
                    dic.Add(ck_BL_BACK.Tag.ToString(), "1");
                if (ck_BL_NOCHECK.Checked)
                    dic.Add(ck_BL_NOCHECK.Tag.ToString(),"1");
                // The owner-site filter is always sent: the picked site's SITE_NAME, or the
                // current user's OWNER_SITE when nothing is picked.
                if (cbe_CUSTOMER_OWNER_SITE.Result != null && !cbe_CUSTOMER_OWNER_SITE.Result.IsNull("SITE_NAME"))
                {
                    dic.Add(cbe_CUSTOMER_OWNER_SITE.Tag.ToString(), cbe_CUSTOMER_OWNER_SITE.Result["SITE_NAME"].ToString());
                }
                else
                {
                    dic.Add(cbe_CUSTOMER_OWNER_SITE.Tag.ToString(), BaseInfoCommon.CurrentUser.OWNER_SITE);
                }

                string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_CUSTOMER_QRY");
                //判断是否选择下级网点
                if (ck_NextSite.Checked)
                {
                    ds = HttpHelper.TransData(ServerName.send, MethodName.qrySubordinaTAB_CUSTOMERSToTAB_CUSTOMER, jsonData);
                }
                else
                {
                    ds = HttpHelper.TransData(ServerName.send, MethodName.qryTAB_CUSTOMER, jsonData);
                }

                if (Utility.IsTranOK(ds))
                {
                    //清空原表数据，避免数据累加
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_Customer.Rows.Clear();
                    }
                    else
                    {
                        dt_Customer = ds.Tables[0];
                    }
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }

                //增加IsOk标记字段
                if (!dt_Customer.Columns.Contains("IsOk")) dt_Customer.Columns.Add("IsOk", Type.GetType("System.Double"));
                if (!dt_Customer.Columns.Contains("CUSTOMER_OWNER_SITECODE")) dt_Customer.Columns.Add("CUSTOMER_OWNER_SITECODE");

                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_Customer;
                // Rows are accepted after binding so that loaded rows count as unchanged, and
                // Save's GetChanges then returns only edits made after this query.
                dt_Customer.AcceptChanges();
                isImport = 0;
            }
            catch (Exception e)
            {
                Istool = false;
                LogHelper.Error("查询客户报错：", e);
                base.CloseWait();
                XtraMessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closes the wait indicator opened by Serach; the server-failure path closes it before
            // its early return.
            base.CloseWait();
        }
    }
}
