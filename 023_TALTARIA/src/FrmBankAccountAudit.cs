/*
 * Manages bank account records on four tab pages, each with its own grid, CurDataSource and
 * DataTable, all sharing one column schema. When the load handler runs, it reads employee, site
 * and province lookups through SQLiteBusiness.GetSqliteData and fills the province pickers. It
 * then builds the schema, binds the site table and sets a menu status for each tab on the MDI
 * parent. The Add and Modify overrides of BaseFrm branch on the selected tab page's Name. Add
 * stamps creator fields and an ACCOUNT_TYPE code before passing them to that tab's data source.
 * Modify stamps modifier fields on the focused grid row and then calls ModifyData.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    public partial class FrmBankAccountAudit : BaseFrm
    {
        /// <summary>
        /// Designer-created controls: a filter panel with combo and button editors, the four-page
        /// tab control, and one grid per page with its own column set. Column fields carry a suffix
        /// naming their page, except the site page's columns, which have none.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_CONFIRM;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cur_SUPERIOR_SITE;
        private DevExpress.XtraEditors.LabelControl lbl_ACCOUNT_NAME;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_OPEN;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_HOLD;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit curButtonEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabSiteAccount;
        private DevExpress.XtraTab.XtraTabPage tabCenterEmpAccount;
        private DevExpress.XtraTab.XtraTabPage tabCenterProvideAccount;
        private DevExpress.XtraTab.XtraTabPage tabCenterStitchingAccount;
        private DevExpress.XtraGrid.GridControl gc_SiteAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SiteAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.GridControl gc_CenterEmpAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterEmpAccount;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM_CENTEREMP;
        private DevExpress.XtraGrid.GridControl gc_CenterProvideAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterProvideAccount;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM_CENTERPROVIDE;
        private DevExpress.XtraGrid.GridControl gc_CenterStitchingAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterStitchingAccount;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        /// <summary>
        /// One CurDataSource per tab page; Add and Modify choose among these by the selected page's
        /// Name, and the load handler assigns a DataSource only to DS_SiteAccount.
        /// </summary>
        private CurDataSource DS_SiteAccount;
        private CurDataSource DS_CenterEmpAccount;
        private CurDataSource DS_CenterProvideAccount;
        private CurDataSource DS_CenterStitingAccount;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER;
        /// <summary>
        /// Province drop-down editors, one per grid; the load handler appends the same array of
        /// province names to all four.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox8;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox9;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox11;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox12;
        /// <summary>
        /// Designer component container; it is created and filled by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Single helper instance used for every lookup read in the load handler.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Backing tables for the four tabs. They start with no columns; CreateColumn gives the
        /// first its schema and then replaces the other three with clones of it.
        /// </summary>
        private DataTable dt_bankAccount = new DataTable();
        private DataTable dt_bankAccount_centerEmp = new DataTable();
        private DataTable dt_bankAccount_centerProvide = new DataTable();
        private DataTable dt_bankAccount_centerStitching = new DataTable();
        /// <summary>
        /// Lookup tables that the load handler replaces with the results of GetSqliteData rather
        /// than filling in place.
        /// </summary>
        DataTable dt_site = new DataTable();
        DataTable dt_emp = new DataTable();
        DataTable dt_province = new DataTable();
        public FrmBankAccountAudit()
        {
            // Creates every designer field declared above; all later members dereference those
            // fields, so this call must come first.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the lookups, fills the editors, builds the table schema and binds the site table,
        /// in that order, then marks the four tab pages on the MDI parent's menu.
        /// </summary>
        private void FrmBankAccountSetting_Load(object sender, EventArgs e)
        {
            // Each call returns a new DataTable for the given key, replacing the empty table the
            // field was initialised with.
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            // The site button editor is configured only when at least one site row comes back;
            // with none it keeps its designer settings.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_SUPERIOR_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            // Province names drive the four province combo editors below; with no rows those
            // editors keep whatever items the designer gave them.
            dt_province = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_province) > 0)
            {
                // Copies the PROVINCE column into an array sized to the row count, so three
                // province rows give a three-element array and three new items in each editor.
                string[] str = new string[dt_province.Rows.Count];
                for (int i = 0; i < dt_province.Rows.Count; i++)
                {
                    str[i] = dt_province.Rows[i]["PROVINCE"].ToString();
                }
                // AddRange appends rather than replaces, so the four editors list the names in row
                // order, and running this block a second time would list each province twice.
                this.rcb_HPROVINCE.Items.AddRange(str);
                this.rcb_HPROVINCE_CENTEREMP.Items.AddRange(str);
                this.rcb_HPROVINCE_CENTERPROVIDE.Items.AddRange(str);
                this.rcb_HPROVINCE_CENTERSTITING.Items.AddRange(str);
            }
            
            // The schema must exist before the table is bound. A second call to CreateColumn on
            // the same form would throw DuplicateNameException, because the columns would already
            // be present.
            CreateColumn();
            // Only the site table is bound here. The SetMenuStatus calls that follow cast
            // MdiParent to BaseFrm, so the form must be shown as an MDI child of a BaseFrm. Each
            // key is built by appending a tab page's Name to the form's Name, for pages 0 to 3, so
            // the tab control needs at least four pages.
            DS_SiteAccount.DataSource = dt_bankAccount;
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + tab.TabPages[0].Name, BaseFrm.MenuStatus.可用.ToString());
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + tab.TabPages[1].Name, BaseFrm.MenuStatus.可用.ToString());
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + tab.TabPages[2].Name, BaseFrm.MenuStatus.可用.ToString());
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name + tab.TabPages[3].Name, BaseFrm.MenuStatus.可用.ToString());
        }

        /// <summary>
        /// Defines the shared schema on dt_bankAccount and gives the other three tables identical
        /// copies of it.
        /// </summary>
        private void CreateColumn()
        {
            // Columns added without a type are strings, including CREATE_DATE and MODIFY_DATE,
            // which receive the formatted text that Add and Modify produce.
            this.dt_bankAccount.Columns.Add("GUID");
            this.dt_bankAccount.Columns.Add("ACCOUNT_NAME");
            // ACCOUNT_TYPE and the three BL_ flag columns are Double, while Add passes
            // ACCOUNT_TYPE in its dictionary as the strings "0" to "3".
            this.dt_bankAccount.Columns.Add("ACCOUNT_TYPE", Type.GetType("System.Double"));
            this.dt_bankAccount.Columns.Add("BANK");
            this.dt_bankAccount.Columns.Add("BANK_SUB");
            this.dt_bankAccount.Columns.Add("ACCOUNT");
            this.dt_bankAccount.Columns.Add("HACCOUNT_TYPE");
            this.dt_bankAccount.Columns.Add("HOLDER");
            this.dt_bankAccount.Columns.Add("HPROVINCE");
            this.dt_bankAccount.Columns.Add("HCITY");
            this.dt_bankAccount.Columns.Add("HOLDER_CARD_TYPE");
            this.dt_bankAccount.Columns.Add("HOLDER_CARD_NO");
            this.dt_bankAccount.Columns.Add("HPHONE");
            this.dt_bankAccount.Columns.Add("REMARK");
            this.dt_bankAccount.Columns.Add("BL_CONFIRM", Type.GetType("System.Double"));
            this.dt_bankAccount.Columns.Add("BL_OPEN", Type.GetType("System.Double"));
            this.dt_bankAccount.Columns.Add("BL_HOLD", Type.GetType("System.Double"));
            this.dt_bankAccount.Columns.Add("CREATE_MAN");
            this.dt_bankAccount.Columns.Add("CREATE_SITE");
            this.dt_bankAccount.Columns.Add("CREATE_DATE");
            this.dt_bankAccount.Columns.Add("MODIFIER");
            this.dt_bankAccount.Columns.Add("MODIFY_SITE");
            this.dt_bankAccount.Columns.Add("MODIFY_DATE");
            this.dt_bankAccount.Columns.Add("SUPERIOR_SITE");

            // Clone copies the column schema but no rows, so these lines must follow the Adds
            // above; cloning earlier would leave the three tables with no columns.
            dt_bankAccount_centerEmp = dt_bankAccount.Clone();
            dt_bankAccount_centerProvide = dt_bankAccount.Clone();
            dt_bankAccount_centerStitching = dt_bankAccount.Clone();
        }

        #region 公共方法
        /// <summary>
        /// Builds creator defaults plus the ACCOUNT_TYPE code of the selected tab, then hands them
        /// to that tab's data source with CurLockRow set to true.
        /// </summary>
        public override void Add()
        {
            // Default values keyed by column name; every tab gets the same three creator entries
            // plus its own ACCOUNT_TYPE code.
            Dictionary<string, string> md = new Dictionary<string, string>();
            md.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            md.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            // Zero-padded 24-hour format, so the stored text sorts in the same order as the times
            // it records.
            md.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The branch is chosen by the page's Name string, so a page whose Name matches no case
            // falls to the default branch, which adds nothing and shows no message.
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    // Codes per page: site 0, center employee 1, center provide 2, center
                    // stitching 3.
                    md.Add("ACCOUNT_TYPE", "0");
                    // CurLockRow is set to true before AddData here, whereas Modify sets it to
                    // false before ModifyData; each branch sets the flag on the same data source
                    // it then calls.
                    DS_SiteAccount.CurLockRow = true;
                    DS_SiteAccount.AddData(md);
                    break;
                case "tabCenterEmpAccount":
                    md.Add("ACCOUNT_TYPE", "1");
                    DS_CenterEmpAccount.CurLockRow = true;
                    DS_CenterEmpAccount.AddData(md);
                    break;
                case "tabCenterProvideAccount":
                    md.Add("ACCOUNT_TYPE", "2");
                    DS_CenterProvideAccount.CurLockRow = true;
                    DS_CenterProvideAccount.AddData(md);
                    break;
                case "tabCenterStitchingAccount":
                    md.Add("ACCOUNT_TYPE", "3");
                    DS_CenterStitingAccount.CurLockRow = true;
                    DS_CenterStitingAccount.AddData(md);
                    break;
                default:
                    break;
            }            
        }

        /// <summary>
        /// For the selected tab, stamps modifier name, site and time onto the focused row of that
        /// tab's grid, then calls ModifyData on the matching data source. With no selected row it
        /// warns instead.
        /// </summary>
        public override void Modify()
        {
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    // The guard counts selected rows, but the values below are written to the
                    // focused row, not to each selected row.
                    if (gv_SiteAccount.SelectedRowsCount > 0)
                    {
                        // The audit values go into the grid row before ModifyData runs, so the
                        // data source sees the updated MODIFIER, MODIFY_SITE and MODIFY_DATE
                        // cells.
                        gv_SiteAccount.SetFocusedRowCellValue(MODIFIER, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_SiteAccount.SetFocusedRowCellValue(MODIFY_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_SiteAccount.SetFocusedRowCellValue(MODIFY_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        // CurLockRow is set to false before ModifyData, unlike the true value Add
                        // uses before AddData.
                        DS_SiteAccount.CurLockRow = false;
                        DS_SiteAccount.ModifyData();
                    }
                    else
                    {
                        // With no selection the user gets a warning dialog and the static
                        // BaseFrm.Istool flag is set to false; the data source is not called.
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    break;
                case "tabCenterEmpAccount":
                    // Same steps as the site branch, using the CENTEREMP columns and
                    // DS_CenterEmpAccount.
                    if (gv_CenterEmpAccount.SelectedRowsCount > 0)
                    {
                        gv_CenterEmpAccount.SetFocusedRowCellValue(MODIFIER_CENTEREMP, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_CenterEmpAccount.SetFocusedRowCellValue(MODIFY_SITE_CENTEREMP, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_CenterEmpAccount.SetFocusedRowCellValue(MODIFY_DATE_CENTEREMP, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        DS_CenterEmpAccount.CurLockRow = false;
                        DS_CenterEmpAccount.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    break;
                case "tabCenterProvideAccount":
                    // Same steps as the site branch, using the CENTERPROVIDE columns and
                    // DS_CenterProvideAccount.
                    if (gv_CenterProvideAccount.SelectedRowsCount > 0)
                    {
                        gv_CenterProvideAccount.SetFocusedRowCellValue(MODIFIER_CENTERPROVIDE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_CenterProvideAccount.SetFocusedRowCellValue(MODIFY_SITE_CENTERPROVIDE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_CenterProvideAccount.SetFocusedRowCellValue(MODIFY_DATE_CENTERPROVIDE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        DS_CenterProvideAccount.CurLockRow = false;
                        DS_CenterProvideAccount.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    break;
                case "tabCenterStitchingAccount":
                    // Same steps as the site branch, using the CENTERSTITING columns and
                    // DS_CenterStitingAccount.
                    if (gv_CenterStitchingAccount.SelectedRowsCount > 0)
                    {
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(MODIFIER_CENTERSTITING, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(MODIFY_SITE_CENTERSTITING, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(MODIFY_DATE_CENTERSTITING, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        DS_CenterStitingAccount.CurLockRow = false;
                        DS_CenterStitingAccount.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    break;
                // An unmatched page Name does nothing here: no timestamps, no ModifyData call and
                // no change to Istool.
                default:
                    break;
            }
        }
        #endregion

    }
}
