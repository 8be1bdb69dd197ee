/*
 * A DevExpress form for keeping bank account records on four tabs: site, center employee, center
 * provide and center stitching accounts. On load it reads local SQLite tables, fills the
 * superior-site picker and four province lists, builds one column schema and clones it three
 * times, and binds the site table. Add and Modify are BaseFrm overrides that switch on the
 * selected tab's name. Add seeds creator fields and an ACCOUNT_TYPE code before adding a row.
 * Modify stamps modifier fields on the focused row, then saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmBankAccountSetting : BaseFrm
    {
        #region 控件


        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 成员变量

        /// <summary>
        /// Local SQLite access; each GetSqliteData call reads one table by the name it is given.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Gets its columns in CreateColumn and is bound to DS_SiteAccount on load.
        /// </summary>
        private DataTable dt_bankAccount = new DataTable();

        /// <summary>
        /// Replaced in CreateColumn by a clone of dt_bankAccount, so this initial empty table is
        /// discarded.
        /// </summary>
        private DataTable dt_bankAccount_centerEmp = new DataTable();

        private DataTable dt_bankAccount_centerProvide = new DataTable();

        private DataTable dt_bankAccount_centerStitching = new DataTable();

        /// <summary>
        /// Loaded from "loginSiteOwner" on load. It configures the superior-site editor only when
        /// it has rows.
        /// </summary>
        DataTable dt_site = new DataTable();

        DataTable dt_emp = new DataTable();

        DataTable dt_cus = new DataTable();

        DataTable dt_truck = new DataTable();

        DataTable dt_province = new DataTable();

        #endregion

        public FrmBankAccountSetting()
        {
            InitializeComponent();
        }

        #region 菜单方法

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBankAccountSetting_Load(object sender, EventArgs e)
        {
            // The lookup tables load before CreateColumn and binding run, so the pickers are
            // filled before any account row exists.
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            // With no site rows, cur_SUPERIOR_SITE is left unconfigured rather than given an empty
            // list.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_SUPERIOR_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            dt_province = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_province) > 0) 
            {
                // One array slot per province row, each holding that row's PROVINCE text in table
                // order. For example, 3 rows give 3 items.
                string[] item = new string[dt_province.Rows.Count];
                for(int i = 0;i<dt_province.Rows.Count;i++)
                {
                    item[i] = dt_province.Rows[i]["PROVINCE"].ToString();
                }
                // The same array goes into all four tabs' province combos, so every tab offers
                // identical choices. With no province rows, all four stay empty.
                rcb_HPROVINCE.Items.AddRange(item);
                rcb_HPROVINCE_CENTEREMP.Items.AddRange(item);
                rcb_HPROVINCE_CENTERPROVIDE.Items.AddRange(item);
                rcb_HPROVINCE_CENTERSTITING.Items.AddRange(item);
            }

            dt_cus = sqlitehelper.GetSqliteData("TAB_CUSTOMER");

            dt_truck = sqlitehelper.GetSqliteData("TAB_TRUCK_SECOND_MANAGE");

            // Columns must exist and the three clones must be made before the table is bound on
            // the next line.
            CreateColumn();

            // Each of the four tab pages is then set to Modify menu status on the MDI parent,
            // keyed by form name plus tab page name. The cast to BaseFrm means this form must be
            // opened as an MDI child of a BaseFrm.
            this.DS_SiteAccount.DataSource = dt_bankAccount;
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + this.tab.TabPages[0].Name, BaseFrm.MenuStatus.Modify.ToString());
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + this.tab.TabPages[1].Name, BaseFrm.MenuStatus.Modify.ToString());
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + this.tab.TabPages[2].Name, BaseFrm.MenuStatus.Modify.ToString());
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + this.tab.TabPages[3].Name, BaseFrm.MenuStatus.Modify.ToString());
        }

        /// <summary>
        /// 创建Datatable结构
        /// </summary>
        private void CreateColumn()
        {
            dt_bankAccount.Columns.Add("GUID");
            dt_bankAccount.Columns.Add("ACCOUNT_NAME");
            // ACCOUNT_TYPE and the three BL_ flag columns are typed Double. Every other column
            // uses the DataTable default, string.
            dt_bankAccount.Columns.Add("ACCOUNT_TYPE",Type.GetType("System.Double"));
            dt_bankAccount.Columns.Add("BANK");
            dt_bankAccount.Columns.Add("BANK_SUB");
            dt_bankAccount.Columns.Add("ACCOUNT");
            dt_bankAccount.Columns.Add("HACCOUNT_TYPE");
            dt_bankAccount.Columns.Add("HOLDER");
            dt_bankAccount.Columns.Add("HPROVINCE");
            dt_bankAccount.Columns.Add("HCITY");
            dt_bankAccount.Columns.Add("HOLDER_CARD_TYPE");
            dt_bankAccount.Columns.Add("HOLDER_CARD_NO");
            dt_bankAccount.Columns.Add("HPHONE");
            dt_bankAccount.Columns.Add("REMARK");
            // BL_CONFIRM, BL_OPEN and BL_HOLD are numeric flags that neither Add nor Modify sets
            // here.
            dt_bankAccount.Columns.Add("BL_CONFIRM", Type.GetType("System.Double"));
            dt_bankAccount.Columns.Add("BL_OPEN", Type.GetType("System.Double"));
            dt_bankAccount.Columns.Add("BL_HOLD", Type.GetType("System.Double"));
            dt_bankAccount.Columns.Add("CREATE_MAN");
            dt_bankAccount.Columns.Add("CREATE_SITE");
            // Create and modify dates are kept as text in the "yyyy-MM-dd HH:mm:ss" form that Add
            // and Modify write.
            dt_bankAccount.Columns.Add("CREATE_DATE");
            dt_bankAccount.Columns.Add("MODIFIER");
            dt_bankAccount.Columns.Add("MODIFY_SITE");
            dt_bankAccount.Columns.Add("MODIFY_DATE");
            dt_bankAccount.Columns.Add("SUPERIOR_SITE");

            // Clone copies only the schema, not rows, so the four tables share columns but hold
            // separate data. A column added after these lines would reach only dt_bankAccount.
            dt_bankAccount_centerEmp = dt_bankAccount.Clone();
            dt_bankAccount_centerProvide = dt_bankAccount.Clone();
            dt_bankAccount_centerStitching = dt_bankAccount.Clone();
        }

        /// <summary>
        /// 增行
        /// </summary>
        public override void Add()
        {
            // Maps column names to initial values, which AddData receives for the new row.
            Dictionary<string, string> paravalue = new Dictionary<string, string>();
            paravalue.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            paravalue.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            // Uses a 24-hour clock with zero padding, matching the format Modify uses for
            // MODIFY_DATE.
            paravalue.Add("CREATE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Only the four known tab names add a row. Any other selected tab leaves paravalue
            // unused and adds nothing.
            switch (this.tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    // Code 0 marks site accounts; the other tabs use 1, 2 and 3. The value is
                    // passed as a string for the Double column.
                    paravalue.Add("ACCOUNT_TYPE", "0");
                    // CurLockRow is set true before adding. Modify sets it false before saving.
                    this.DS_SiteAccount.CurLockRow = true;
                    DS_SiteAccount.AddData(paravalue);
                    break;
                case "tabCenterEmpAccount":
                    paravalue.Add("ACCOUNT_TYPE", "1");
                    this.DS_CenterEmpAccount.CurLockRow = true;
                    DS_CenterEmpAccount.AddData(paravalue);
                    break;
                case "tabCenterProvideAccount":
                    paravalue.Add("ACCOUNT_TYPE", "2");
                    this.DS_CenterProvideAccount.CurLockRow = true;
                    DS_CenterProvideAccount.AddData(paravalue);
                    break;
                case "tabCenterStitchingAccount":
                    paravalue.Add("ACCOUNT_TYPE", "3");
                    this.DS_CenterStitingAccount.CurLockRow = true;
                    DS_CenterStitingAccount.AddData(paravalue);
                    break;
            }
        }

        /// <summary>
        /// 修改保存
        /// </summary>
        public override void Modify()
        {
            // Every case follows the same pattern with its own grid, column objects and data
            // source; unmatched tab names do nothing.
            switch (this.tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    // The check counts selected rows, but the stamps below go to the focused row.
                    if (this.gv_SiteAccount.SelectedRowsCount > 0)
                    {
                        // MODIFIER, MODIFY_SITE and MODIFY_DATE here are the site grid's column
                        // objects. The other tabs use suffixed counterparts.
                        this.gv_SiteAccount.SetFocusedRowCellValue(MODIFIER, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        this.gv_SiteAccount.SetFocusedRowCellValue(MODIFY_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        this.gv_SiteAccount.SetFocusedRowCellValue(MODIFY_DATE, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        this.DS_SiteAccount.CurLockRow = false;
                        // Saves only after the modifier fields are written, so the saved row
                        // carries the current user, site and time.
                        DS_SiteAccount.ModifyData();
                    }
                    else
                    {
                        // Warns that a row must be selected.
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Clears the shared static BaseFrm.Istool flag when there is nothing to
                        // modify.
                        BaseFrm.Istool = false;
                    }
                    break;
                // Same as the site case, using the center-employee grid, its _CENTEREMP columns
                // and DS_CenterEmpAccount.
                case "tabCenterEmpAccount":
                    if (this.gv_CenterEmpAccount.SelectedRowsCount > 0)
                    {
                        this.gv_CenterEmpAccount.SetFocusedRowCellValue(MODIFIER_CENTEREMP, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        this.gv_CenterEmpAccount.SetFocusedRowCellValue(MODIFY_SITE_CENTEREMP, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        this.gv_CenterEmpAccount.SetFocusedRowCellValue(MODIFY_DATE_CENTEREMP, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        this.DS_CenterEmpAccount.CurLockRow = false;
                        DS_CenterEmpAccount.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    break;
                // Same pattern for the center-provide grid, its _CENTERPROVIDE columns and
                // DS_CenterProvideAccount.
                case "tabCenterProvideAccount":
                    if (this.gv_CenterProvideAccount.SelectedRowsCount > 0)
                    {
                        this.gv_CenterProvideAccount.SetFocusedRowCellValue(MODIFIER_CENTERPROVIDE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        this.gv_CenterProvideAccount.SetFocusedRowCellValue(MODIFY_SITE_CENTERPROVIDE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        this.gv_CenterProvideAccount.SetFocusedRowCellValue(MODIFY_DATE_CENTERPROVIDE, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        this.DS_CenterProvideAccount.CurLockRow = false;
                        DS_CenterProvideAccount.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    break;
                // Same pattern for the center-stitching grid, its _CENTERSTITING columns and
                // DS_CenterStitingAccount.
                case "tabCenterStitchingAccount":
                    if (this.gv_CenterStitchingAccount.SelectedRowsCount > 0)
                    {
                        this.gv_CenterStitchingAccount.SetFocusedRowCellValue(MODIFIER_CENTERSTITING, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        this.gv_CenterStitchingAccount.SetFocusedRowCellValue(MODIFY_SITE_CENTERSTITING, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        this.gv_CenterStitchingAccount.SetFocusedRowCellValue(MODIFY_DATE_CENTERSTITING, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        this.DS_CenterStitingAccount.CurLockRow = false;
                        DS_CenterStitingAccount.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    break;
            }
        }

        #endregion
    }
}
