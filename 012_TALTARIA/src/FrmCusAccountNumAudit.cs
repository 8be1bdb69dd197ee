/*
 * Implements a customer bank-account audit screen: search filters at the top, and a banded grid
 * below bound through DS_Customer to the dt_customer table. On Load, lookup editors are filled
 * from local SQLite tables, then dt_customer gets an empty schema and is bound. Serach builds a
 * dictionary of non-blank filters keyed by each control's Tag, sends it as JSON to the server and
 * swaps the result into the grid. Clicking the audit cell toggles the audit flag and stamps or
 * clears the auditor fields. Save, Revocation and Export hand the grid's pending edits to
 * DS_Customer.
 */
namespace TALTARIA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;


    /// <summary>
    /// 客户账号审核
    /// </summary>
    public class FrmCusAccountNumAudit : BaseFrm
    {
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridControl gc_Customer;
        private BandedGridView gv_Customer;
        private BandedGridColumn BL_AUDIT;
        private BandedGridColumn BL_BACK;
        private BandedGridColumn CUSTOMER_OWNER_SITE;
        private BandedGridColumn OWNER_CENTER;
        private BandedGridColumn CUSTOMER_CODE;
        private BandedGridColumn BANK_NAME;
        private BandedGridColumn BANK_SUB;
        private BandedGridColumn AUDIT_MAN;
        private BandedGridColumn AUDIT_SITE;
        private BandedGridColumn CUSTOMER_NAME;
        private BandedGridColumn AUDIT_DATE;
        private BandedGridColumn BANK_CODE;
        private BandedGridColumn CUSTOMER_ADDRESS;
        private BandedGridColumn CUSTOMER_PHONE2;
        private BandedGridColumn FINANCE_LINKMAN;
        private BandedGridColumn CUSTOMER_LINKMAN;
        private BandedGridColumn CUSTOMER_BALANCE_MODE;
        private BandedGridColumn CUSTOMER_PHONE1;
        private BandedGridColumn BACK_CODE;
        private BandedGridColumn CITY;
        private BandedGridColumn CUSTOMER_FULL_NAME;
        private BandedGridColumn CUSTOMER_FAX;
        private BandedGridColumn HACCOUNT_TYPE;
        private BandedGridColumn HOLDER;
        private BandedGridColumn PROV;
        private BandedGridColumn OPERATION_EMPLOYEE;
        private BandedGridColumn FIELD_MAN;
        private BandedGridColumn GOODS_RATE;
        private BandedGridColumn LOW_MONEY;
        private BandedGridColumn REMARK;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private BandedGridColumn BL_OPEN;
        private BandedGridColumn REBATE_TIME;
        private BandedGridColumn BL_NOCHECK;
        private GridBand gridBand82;
        private GridBand gridBand83;
        private GridBand gridBand84;
        private GridBand gridBand85;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand107;
        private GridBand gridBand14;
        private GridBand gridBand86;
        private GridBand gridBand2;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand1;
        private TextEdit txt_CUSTOMER_CODE;
        private LabelControl lbl_CUSTOMER_CODE;
        private LabelControl labelControl1;
        private TextEdit txt_CUSTOMER_NAME;
        private CurButtonEdit cur_OPERATION_EMPLOYEE;
        private LabelControl labelControl4;
        private CurButtonEdit cur_FIELD_MAN;
        private LabelControl labelControl2;
        private TextEdit txt_CUSTOMER_PHONE1;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextEdit txt_CUSTOMER_ADDRESS;
        private LabelControl labelControl7;
        private ComboBoxEdit cb_CUSTOMER_BALANCE_MODE;
        private CurButtonEdit cur_CUSTOMER_OWNER_SITE;
        private LabelControl labelControl8;
        private CurButtonEdit cur_OWNER_CENTER;
        private LabelControl labelControl9;
        private ComboBoxEdit cb_BL_AUDIT;
        private LabelControl labelControl10;
        private PanelControl panelControl1;
        private CheckEdit ck_BL_NOCHECK;
        private PanelControl panelControl2;
        private CurDataSource DS_Customer;
         private TextEdit textEdit3;
        private TextEdit textEdit2;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private RepositoryItemComboBox rcb_Prov;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        /// <summary>
        /// Local SQLite reader, used only in Load to fill the employee, site and province lookups.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_site = new DataTable();
        DataTable dt_centerSite = new DataTable();
        DataTable dt_emp = new DataTable();
        DataTable dt_empContract = new DataTable();
        /// <summary>
        /// Rows shown in the grid. It starts as an empty table with the schema from CreateColumn,
        /// and Serach may later replace it with the server's table.
        /// </summary>
        DataTable dt_customer = new DataTable();
        DataTable dt_province = new DataTable();
        private IContainer components = null;

        public FrmCusAccountNumAudit()
        {
            // Only builds the controls; data loading waits for the Load event, which
            // InitializeComponent wires up.
            InitializeComponent();
        }

        private void FrmCusAccountNumAudit_Load(object sender, EventArgs e)
        {
            // Each lookup is configured only when its query returns rows; on an empty table the
            // picker keeps its designer state, with Config and SourceData null.
            this.dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(this.dt_emp) > 0)
            {
                this.cur_OPERATION_EMPLOYEE.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
            }
            // Same source table as the operation-employee picker, narrowed by an extra condition
            // string to contract-area employees.
            this.dt_empContract = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_TYPE='承包区'");
            if (Utility.GetRowCount(this.dt_empContract) > 0)
            {
                this.cur_FIELD_MAN.SetButtonEditConfig(dt_empContract, LocalDataType.TAB_EMPLOYEE);
            }
            // All sites feed the owner-site picker; the next query narrows the same table to
            // finance-centre sites for the centre picker.
            this.dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(this.dt_site) > 0)
            {
                this.cur_CUSTOMER_OWNER_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            this.dt_centerSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE='财务中心'");
            if (Utility.GetRowCount(this.dt_centerSite) > 0)
            {
                this.cur_OWNER_CENTER.SetButtonEditConfig(dt_centerSite, LocalDataType.TAB_SITE);
            }
            this.dt_province = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(this.dt_province) > 0)
            {
                // Province names are copied in row order into the PROV column's combo editor, so
                // the grid offers them as choices. An empty table leaves the combo with no items.
                string[] str = new string[dt_province.Rows.Count];
                for (int i = 0; i < this.dt_province.Rows.Count; i++)
                {
                    str[i] = this.dt_province.Rows[i]["PROVINCE"].ToString();
                }

                this.rcb_Prov.Items.AddRange(str);
            }

            // The schema must exist before binding so the grid columns find their fields even
            // before the first search.
            this.CreateColumn();
            this.DS_Customer.DataSource = this.dt_customer;

        }

        /// <summary>
        /// Flag and amount fields are typed Double, and the rest are strings. The grid's check
        /// editors treat 1D as checked and 0D as unchecked, so a Double column holding 1 shows as
        /// ticked.
        /// </summary>
        private void CreateColumn()
        {
            dt_customer.Columns.Add("CUSTOMER_CODE");
            dt_customer.Columns.Add("CUSTOMER_NAME");
            dt_customer.Columns.Add("CUSTOMER_FULL_NAME");
            dt_customer.Columns.Add("CUSTOMER_BALANCE_MODE");
            dt_customer.Columns.Add("CUSTOMER_LINKMAN");
            dt_customer.Columns.Add("CUSTOMER_PHONE1");
            dt_customer.Columns.Add("CUSTOMER_PHONE2");
            dt_customer.Columns.Add("CUSTOMER_FAX");
            dt_customer.Columns.Add("CUSTOMER_ADDRESS");
            dt_customer.Columns.Add("CUS_SEND_ADDRESS");
            dt_customer.Columns.Add("CUSTOMER_OWNER_SITE");
            dt_customer.Columns.Add("CUSTOMER_REBATE", typeof(System.Double));
            dt_customer.Columns.Add("BALANCE_PASSWORD");
            dt_customer.Columns.Add("CUSTOMER_TYPE");
            dt_customer.Columns.Add("OPERATION_EMPLOYEE");
            dt_customer.Columns.Add("EMPLOYEE_CODE");
            dt_customer.Columns.Add("POST_CODE");
            dt_customer.Columns.Add("BANK_CODE");
            dt_customer.Columns.Add("BANK_NAME");
            dt_customer.Columns.Add("BANK_ADDRESS");
            dt_customer.Columns.Add("BL_MESSAGE", typeof(System.Double));
            dt_customer.Columns.Add("PK_ID");
            dt_customer.Columns.Add("HOLDER");
            dt_customer.Columns.Add("ID_CODE");
            dt_customer.Columns.Add("REMARK");
            dt_customer.Columns.Add("BL_VIP", typeof(System.Double));
            dt_customer.Columns.Add("BL_BACK", typeof(System.Double));
            dt_customer.Columns.Add("FIELD_MAN");
            dt_customer.Columns.Add("OWNER_CENTER");
            dt_customer.Columns.Add("BL_NOCHECK", typeof(System.Double));
            dt_customer.Columns.Add("AUDIT_MAN");
            dt_customer.Columns.Add("AUDIT_DATE");
            dt_customer.Columns.Add("AUDIT_SITE");
            dt_customer.Columns.Add("BL_AUDIT", typeof(System.Double));
            dt_customer.Columns.Add("HACCOUNT_TYPE");
            dt_customer.Columns.Add("BANK_SUB");
            dt_customer.Columns.Add("BACK_CODE");
            dt_customer.Columns.Add("FINANCE_LINKMAN");
            dt_customer.Columns.Add("GOODS_RATE", typeof(System.Double));
            dt_customer.Columns.Add("LOW_MONEY", typeof(System.Double));
            dt_customer.Columns.Add("REBATE_TIME");
            dt_customer.Columns.Add("BL_OPEN", typeof(System.Double));
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Runs only when the grid has a selection; otherwise the user is warned and Istool is
            // cleared.
            if (this.gv_Customer.SelectedRowsCount > 0)
            {
                this.DS_Customer.ModifyData();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Pending grid edits are handed to DS_Customer to undo; nothing is sent to the server
            // here.
            this.DS_Customer.CancelData();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus to a label takes it off the grid before the changes are collected.
            this.lbl_CUSTOMER_CODE.Focus();
            // Istool stays false on every path except a successful save.
            Istool = false;
            // Changes are committed under table name TAB_CUSTOMER with the customer save method. A
            // null result means there was nothing to send, so the method returns with only an
            // information message.
            DataSet CurModifyDs = this.DS_Customer.CommitData("TAB_CUSTOMER", MethodName.saveTAB_CUSTOMER);

            if (CurModifyDs == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Utility.IsTranOK(CurModifyDs))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // SucceedData is called only after the server reports success. On failure, the
                // edits stay pending so the user can retry or revoke them.
                this.DS_Customer.SucceedData();
                Istool = true;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name, "FrmCusAccountNumAudit", is passed as the export name.
            this.DS_Customer.ExportData(this.Name);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> objDic = new Dictionary<string, string>();
                // Each text filter is added only when it is non-blank. Its key is the control's
                // Tag set in InitializeComponent, so "CUSTOMER_CODE" maps to the text in
                // txt_CUSTOMER_CODE. A null Tag would throw and land in the catch below.
                if (!string.IsNullOrWhiteSpace(this.txt_CUSTOMER_CODE.Text))
                {
                    objDic.Add(txt_CUSTOMER_CODE.Tag.ToString(), this.txt_CUSTOMER_CODE.Text);
                }

                if (!string.IsNullOrWhiteSpace(this.txt_CUSTOMER_NAME.Text))
                {
                    objDic.Add(txt_CUSTOMER_NAME.Tag.ToString(), this.txt_CUSTOMER_NAME.Text);
                }

                if (!string.IsNullOrWhiteSpace(this.cur_OPERATION_EMPLOYEE.Text))
                {
                    objDic.Add(cur_OPERATION_EMPLOYEE.Tag.ToString(), this.cur_OPERATION_EMPLOYEE.Text);
                }

                if (!string.IsNullOrWhiteSpace(this.cur_FIELD_MAN.Text))
                {
                    objDic.Add(cur_FIELD_MAN.Tag.ToString(), this.cur_FIELD_MAN.Text);
                }

                if (!string.IsNullOrWhiteSpace(this.txt_CUSTOMER_PHONE1.Text))
                {
                    objDic.Add(txt_CUSTOMER_PHONE1.Tag.ToString(), this.txt_CUSTOMER_PHONE1.Text);
                }

                if (!string.IsNullOrWhiteSpace(this.txt_CUSTOMER_ADDRESS.Text))
                {
                    objDic.Add(txt_CUSTOMER_ADDRESS.Tag.ToString(), this.txt_CUSTOMER_ADDRESS.Text);
                }

                if (!string.IsNullOrWhiteSpace(this.cb_CUSTOMER_BALANCE_MODE.Text))
                {
                    objDic.Add(cb_CUSTOMER_BALANCE_MODE.Tag.ToString(), this.cb_CUSTOMER_BALANCE_MODE.Text);
                }

                // Owner site is always sent. If the box is blank, the current user's OWNER_SITE is
                // used, so an empty filter still limits results to that site.
                if (!string.IsNullOrWhiteSpace(this.cur_CUSTOMER_OWNER_SITE.Text))
                {
                    objDic.Add(cur_CUSTOMER_OWNER_SITE.Tag.ToString(), this.cur_CUSTOMER_OWNER_SITE.Text);
                }
                else
                {
                    objDic.Add(cur_CUSTOMER_OWNER_SITE.Tag.ToString(), BaseInfoCommon.CurrentUser.OWNER_SITE);
                }

                if (!string.IsNullOrWhiteSpace(this.cur_OWNER_CENTER.Text))
                {
                    objDic.Add(cur_OWNER_CENTER.Tag.ToString(), this.cur_OWNER_CENTER.Text);
                }

                // An unticked box adds no key at all, so that case does not filter on BL_NOCHECK.
                if (this.ck_BL_NOCHECK.Checked)
                {
                    objDic.Add(ck_BL_NOCHECK.Tag.ToString(), "1");
                }

                // Only the two exact captions map to a filter: "已审核" sends "1" and "未审核" sends
                // "0". "全部" or a blank box sends no BL_AUDIT key, so both states come back.
                if (this.cb_BL_AUDIT.Text.Equals("已审核"))
                {
                    objDic.Add(cb_BL_AUDIT.Tag.ToString(), "1");
                }
                else if (this.cb_BL_AUDIT.Text.Equals("未审核"))
                {
                    objDic.Add(cb_BL_AUDIT.Tag.ToString(), "0");
                }

                // These two keys are always added. Dictionary.Add throws ArgumentException on a
                // duplicate key, so no filter control may carry Tag "BL_OPEN" or "BL_BACK".
                objDic.Add("BL_OPEN", "1");
                objDic.Add("BL_BACK", "1");

                // The dictionary is serialized as a one-table JSON payload named TAB_CUSTOMER_QRY
                // and posted to the K9Business service.
                string strJson = JsonConvertHelper.DicToTableJson(objDic, "TAB_CUSTOMER_QRY");
                DataSet dsCustomer = HttpHelper.TransData(ServerName.K9Business, MethodName.qrySubordinaTAB_CUSTOMERSToTAB_CUSTOMER, strJson);

                // On a failed transfer the grid keeps its previous rows and Istool is cleared.
                if (!Utility.IsTranOK(dsCustomer))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
                else
                {
                    // An empty result clears the rows of the current table rather than binding the
                    // server's table. The existing columns stay, and the grid's fields still
                    // resolve.
                    if (Utility.GetRowCount(dsCustomer.Tables[0]) == 0)
                    {
                        this.dt_customer.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty result replaces the table reference, so column types now
                        // come from the server rather than from CreateColumn.
                        this.dt_customer = dsCustomer.Tables[0];
                    }

                    // The filter is removed before rebinding so that new rows are not hidden by a
                    // filter from the previous result.
                    this.DS_Customer.RemoveFilter();
                    this.DS_Customer.DataSource = this.dt_customer;
                    // AcceptChanges marks every loaded row Unchanged, so the fresh result is the
                    // baseline and only later toggles count as modifications.
                    dt_customer.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown by its message, with Istool cleared; the grid
                // keeps whatever state it reached.
                Istool = false;
                LogHelper.Error(ex.Message);

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// The view is not editable, so clicking the BL_AUDIT cell is the only way this form
        /// changes the audit fields. Clicks on other columns do nothing here.
        /// </summary>
        private void gv_Customer_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == this.BL_AUDIT)
            {
                // A null, DBNull or text "0" counts as unaudited. A Double 0 also gives "0", so it
                // goes to this branch and is marked audited. A value of 1 gives "1" and goes to
                // the else branch, which clears the audit.
                if (e.CellValue == null || e.CellValue == DBNull.Value || e.CellValue.ToString().Equals("0"))
                {
                    // The text "1" is stored. In a Double-typed BL_AUDIT column, as CreateColumn
                    // defines it, the DataTable converts it to 1, which the check editor shows as
                    // ticked. DS_Customer's row-colour rule matches BL_AUDIT equal to "1".
                    this.gv_Customer.SetFocusedRowCellValue("BL_AUDIT", "1");
                    this.gv_Customer.SetFocusedRowCellValue("AUDIT_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    // The timestamp is the local time formatted with the current culture, stored
                    // as text.
                    this.gv_Customer.SetFocusedRowCellValue("AUDIT_DATE", DateTime.Now.ToString());
                    this.gv_Customer.SetFocusedRowCellValue("AUDIT_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);

                }
                else
                {
                    // Un-auditing resets the flag and blanks the auditor name and site, and
                    // AUDIT_DATE is set to null, so a later save carries the cleared values.
                    this.gv_Customer.SetFocusedRowCellValue("BL_AUDIT", "0");
                    this.gv_Customer.SetFocusedRowCellValue("AUDIT_MAN", string.Empty);
                    this.gv_Customer.SetFocusedRowCellValue("AUDIT_DATE", null);
                    this.gv_Customer.SetFocusedRowCellValue("AUDIT_SITE", string.Empty);
                }
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the remaining teardown is left to the
            // base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 组件初始化
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            ListItem condition17 = new ListItem();
            ListItem condition18 = new ListItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_Customer = new DevExpress.XtraGrid.GridControl();
            this.gv_Customer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_AUDIT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_BACK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_OWNER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.OWNER_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BANK_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BANK_SUB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BANK_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rcb_Prov = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CITY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BACK_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_FULL_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CUSTOMER_BALANCE_MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CUSTOMER_LINKMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CUSTOMER_PHONE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CUSTOMER_FAX = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CUSTOMER_ADDRESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CUSTOMER_PHONE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FINANCE_LINKMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OPERATION_EMPLOYEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FIELD_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_RATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LOW_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_OPEN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REBATE_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_NOCHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.txt_CUSTOMER_CODE = new DevExpress.XtraEditors.TextEdit();
            this.lbl_CUSTOMER_CODE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.cur_OPERATION_EMPLOYEE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_FIELD_MAN = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_ADDRESS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_CUSTOMER_BALANCE_MODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cur_CUSTOMER_OWNER_SITE = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_OWNER_CENTER = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_AUDIT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_NOCHECK = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.DS_Customer = new CurDataSource();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_Prov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OPERATION_EMPLOYEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FIELD_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_ADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CUSTOMER_BALANCE_MODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_OWNER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OWNER_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOCHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = ((object)("1"));
            this.repositoryItemCheckEdit2.ValueUnchecked = ((object)("0"));
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit3.ValueUnchecked = ((object)(0D));
            // 
            // gc_Customer
            // 
            this.gc_Customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Customer.Location = new System.Drawing.Point(2, 2);
            this.gc_Customer.MainView = this.gv_Customer;
            this.gc_Customer.Name = "gc_Customer";
            this.gc_Customer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.rcb_Prov,
            this.repositoryItemCheckEdit7,
            this.repositoryItemComboBox3,
            this.repositoryItemCheckEdit8});
            this.gc_Customer.Size = new System.Drawing.Size(1198, 410);
            this.gc_Customer.TabIndex = 17;
            this.gc_Customer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Customer});
            // 
            // gv_Customer
            // 
            this.gv_Customer.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Customer.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Customer.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Customer.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Customer.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Customer.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Customer.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand83,
            this.gridBand84,
            this.gridBand85,
            this.gridBand12,
            this.gridBand13,
            this.gridBand107,
            this.gridBand14,
            this.gridBand86,
            this.gridBand2,
            this.gridBand10,
            this.gridBand11,
            this.gridBand1});
            this.gv_Customer.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BL_AUDIT,
            this.BL_BACK,
            this.CUSTOMER_OWNER_SITE,
            this.OWNER_CENTER,
            this.CUSTOMER_CODE,
            this.CUSTOMER_NAME,
            this.AUDIT_DATE,
            this.AUDIT_MAN,
            this.AUDIT_SITE,
            this.BANK_NAME,
            this.BANK_SUB,
            this.BANK_CODE,
            this.HACCOUNT_TYPE,
            this.HOLDER,
            this.PROV,
            this.CITY,
            this.BACK_CODE,
            this.CUSTOMER_FULL_NAME,
            this.CUSTOMER_BALANCE_MODE,
            this.CUSTOMER_LINKMAN,
            this.CUSTOMER_PHONE1,
            this.CUSTOMER_FAX,
            this.CUSTOMER_ADDRESS,
            this.CUSTOMER_PHONE2,
            this.FINANCE_LINKMAN,
            this.OPERATION_EMPLOYEE,
            this.FIELD_MAN,
            this.GOODS_RATE,
            this.LOW_MONEY,
            this.REMARK,
            this.BL_OPEN,
            this.REBATE_TIME,
            this.BL_NOCHECK});
            this.gv_Customer.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[ACCD_BLCENTER]  == 1  Or  [ACCD_AUDITING] == 1";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[ACCD_BLCENTER]  != 1   And   [ACCD_AUDITING] != 1";
            this.gv_Customer.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_Customer.GridControl = this.gc_Customer;
            this.gv_Customer.Name = "gv_Customer";
            this.gv_Customer.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Customer.OptionsBehavior.Editable = false;
            this.gv_Customer.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Customer.OptionsSelection.MultiSelect = true;
            this.gv_Customer.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Customer.OptionsView.ColumnAutoWidth = false;
            this.gv_Customer.OptionsView.ShowFooter = true;
            this.gv_Customer.OptionsView.ShowGroupPanel = false;
            this.gv_Customer.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Customer_RowCellClick);
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BL_AUDIT);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 75;
            // 
            // BL_AUDIT
            // 
            this.BL_AUDIT.Caption = "审核";
            this.BL_AUDIT.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_AUDIT.FieldName = "BL_AUDIT";
            this.BL_AUDIT.Name = "BL_AUDIT";
            this.BL_AUDIT.OptionsColumn.AllowEdit = false;
            this.BL_AUDIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_AUDIT", "总行数:{0}")});
            this.BL_AUDIT.Visible = true;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit7.ValueUnchecked = ((object)(0D));
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.BL_BACK);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 1;
            this.gridBand83.Width = 75;
            // 
            // BL_BACK
            // 
            this.BL_BACK.Caption = "直退标识";
            this.BL_BACK.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_BACK.FieldName = "BL_BACK";
            this.BL_BACK.Name = "BL_BACK";
            this.BL_BACK.Visible = true;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit5.ValueUnchecked = ((object)(0D));
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.CUSTOMER_OWNER_SITE);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 2;
            this.gridBand84.Width = 99;
            // 
            // CUSTOMER_OWNER_SITE
            // 
            this.CUSTOMER_OWNER_SITE.Caption = "所属网点";
            this.CUSTOMER_OWNER_SITE.FieldName = "CUSTOMER_OWNER_SITE";
            this.CUSTOMER_OWNER_SITE.Name = "CUSTOMER_OWNER_SITE";
            this.CUSTOMER_OWNER_SITE.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_OWNER_SITE.Visible = true;
            this.CUSTOMER_OWNER_SITE.Width = 99;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.OWNER_CENTER);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 3;
            this.gridBand85.Width = 107;
            // 
            // OWNER_CENTER
            // 
            this.OWNER_CENTER.Caption = "所属中心";
            this.OWNER_CENTER.FieldName = "OWNER_CENTER";
            this.OWNER_CENTER.Name = "OWNER_CENTER";
            this.OWNER_CENTER.OptionsColumn.AllowEdit = false;
            this.OWNER_CENTER.Visible = true;
            this.OWNER_CENTER.Width = 107;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.CUSTOMER_CODE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 4;
            this.gridBand12.Width = 121;
            // 
            // CUSTOMER_CODE
            // 
            this.CUSTOMER_CODE.Caption = "客户编号";
            this.CUSTOMER_CODE.FieldName = "CUSTOMER_CODE";
            this.CUSTOMER_CODE.Name = "CUSTOMER_CODE";
            this.CUSTOMER_CODE.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_CODE.Visible = true;
            this.CUSTOMER_CODE.Width = 121;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.CUSTOMER_NAME);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 5;
            this.gridBand13.Width = 119;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "客户简称";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.Width = 119;
            // 
            // gridBand107
            // 
            this.gridBand107.Caption = "审核信息";
            this.gridBand107.Columns.Add(this.AUDIT_DATE);
            this.gridBand107.Columns.Add(this.AUDIT_MAN);
            this.gridBand107.Columns.Add(this.AUDIT_SITE);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.VisibleIndex = 6;
            this.gridBand107.Width = 351;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "审核时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.OptionsColumn.AllowEdit = false;
            this.AUDIT_DATE.Visible = true;
            this.AUDIT_DATE.Width = 144;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.Caption = "审核人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            this.AUDIT_MAN.OptionsColumn.AllowEdit = false;
            this.AUDIT_MAN.Visible = true;
            this.AUDIT_MAN.Width = 112;
            // 
            // AUDIT_SITE
            // 
            this.AUDIT_SITE.Caption = "审核网点";
            this.AUDIT_SITE.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE.Name = "AUDIT_SITE";
            this.AUDIT_SITE.OptionsColumn.AllowEdit = false;
            this.AUDIT_SITE.Visible = true;
            this.AUDIT_SITE.Width = 95;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "客户银行账号信息";
            this.gridBand14.Columns.Add(this.BANK_NAME);
            this.gridBand14.Columns.Add(this.BANK_SUB);
            this.gridBand14.Columns.Add(this.BANK_CODE);
            this.gridBand14.Columns.Add(this.HACCOUNT_TYPE);
            this.gridBand14.Columns.Add(this.HOLDER);
            this.gridBand14.Columns.Add(this.PROV);
            this.gridBand14.Columns.Add(this.CITY);
            this.gridBand14.Columns.Add(this.BACK_CODE);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 7;
            this.gridBand14.Width = 1202;
            // 
            // BANK_NAME
            // 
            this.BANK_NAME.Caption = "开户银行";
            this.BANK_NAME.ColumnEdit = this.repositoryItemComboBox1;
            this.BANK_NAME.FieldName = "BANK_NAME";
            this.BANK_NAME.Name = "BANK_NAME";
            this.BANK_NAME.Visible = true;
            this.BANK_NAME.Width = 166;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "中国工商银行",
            "招商银行",
            "中国建设银行",
            "中国农业银行",
            "交通银行",
            "上海浦东发展银行",
            "广东发展银行",
            "中国光大银行",
            "兴业银行",
            "深圳发展银行",
            "中国民生银行",
            "中国银行"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // BANK_SUB
            // 
            this.BANK_SUB.Caption = "开户支行名称";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.Width = 122;
            // 
            // BANK_CODE
            // 
            this.BANK_CODE.Caption = "银行账号";
            this.BANK_CODE.FieldName = "BANK_CODE";
            this.BANK_CODE.Name = "BANK_CODE";
            this.BANK_CODE.Visible = true;
            this.BANK_CODE.Width = 153;
            // 
            // HACCOUNT_TYPE
            // 
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.ColumnEdit = this.repositoryItemComboBox2;
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.Width = 142;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "对公",
            "对私"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "开户人";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.Visible = true;
            this.HOLDER.Width = 123;
            // 
            // PROV
            // 
            this.PROV.Caption = "开户行所在省份";
            this.PROV.ColumnEdit = this.rcb_Prov;
            this.PROV.FieldName = "PROV";
            this.PROV.Name = "PROV";
            this.PROV.Visible = true;
            this.PROV.Width = 141;
            // 
            // rcb_Prov
            // 
            this.rcb_Prov.AutoHeight = false;
            this.rcb_Prov.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcb_Prov.Name = "rcb_Prov";
            // 
            // CITY
            // 
            this.CITY.Caption = "开户行所在市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.Visible = true;
            this.CITY.Width = 163;
            // 
            // BACK_CODE
            // 
            this.BACK_CODE.Caption = "货款直退客户账号";
            this.BACK_CODE.FieldName = "BACK_CODE";
            this.BACK_CODE.Name = "BACK_CODE";
            this.BACK_CODE.Visible = true;
            this.BACK_CODE.Width = 192;
            // 
            // gridBand86
            // 
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand86.Caption = "客户资料信息";
            this.gridBand86.Columns.Add(this.CUSTOMER_FULL_NAME);
            this.gridBand86.Columns.Add(this.CUSTOMER_BALANCE_MODE);
            this.gridBand86.Columns.Add(this.CUSTOMER_LINKMAN);
            this.gridBand86.Columns.Add(this.CUSTOMER_PHONE1);
            this.gridBand86.Columns.Add(this.CUSTOMER_FAX);
            this.gridBand86.Columns.Add(this.CUSTOMER_ADDRESS);
            this.gridBand86.Columns.Add(this.CUSTOMER_PHONE2);
            this.gridBand86.Columns.Add(this.FINANCE_LINKMAN);
            this.gridBand86.Columns.Add(this.OPERATION_EMPLOYEE);
            this.gridBand86.Columns.Add(this.FIELD_MAN);
            this.gridBand86.Columns.Add(this.GOODS_RATE);
            this.gridBand86.Columns.Add(this.LOW_MONEY);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 8;
            this.gridBand86.Width = 1510;
            // 
            // CUSTOMER_FULL_NAME
            // 
            this.CUSTOMER_FULL_NAME.Caption = "公司全称";
            this.CUSTOMER_FULL_NAME.FieldName = "CUSTOMER_FULL_NAME";
            this.CUSTOMER_FULL_NAME.Name = "CUSTOMER_FULL_NAME";
            this.CUSTOMER_FULL_NAME.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_FULL_NAME.Visible = true;
            this.CUSTOMER_FULL_NAME.Width = 121;
            // 
            // CUSTOMER_BALANCE_MODE
            // 
            this.CUSTOMER_BALANCE_MODE.Caption = "付款方式";
            this.CUSTOMER_BALANCE_MODE.FieldName = "CUSTOMER_BALANCE_MODE";
            this.CUSTOMER_BALANCE_MODE.Name = "CUSTOMER_BALANCE_MODE";
            this.CUSTOMER_BALANCE_MODE.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_BALANCE_MODE.Visible = true;
            this.CUSTOMER_BALANCE_MODE.Width = 123;
            // 
            // CUSTOMER_LINKMAN
            // 
            this.CUSTOMER_LINKMAN.Caption = "联系人";
            this.CUSTOMER_LINKMAN.FieldName = "CUSTOMER_LINKMAN";
            this.CUSTOMER_LINKMAN.Name = "CUSTOMER_LINKMAN";
            this.CUSTOMER_LINKMAN.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_LINKMAN.Visible = true;
            this.CUSTOMER_LINKMAN.Width = 132;
            // 
            // CUSTOMER_PHONE1
            // 
            this.CUSTOMER_PHONE1.Caption = "电话";
            this.CUSTOMER_PHONE1.FieldName = "CUSTOMER_PHONE1";
            this.CUSTOMER_PHONE1.Name = "CUSTOMER_PHONE1";
            this.CUSTOMER_PHONE1.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_PHONE1.Visible = true;
            this.CUSTOMER_PHONE1.Width = 137;
            // 
            // CUSTOMER_FAX
            // 
            this.CUSTOMER_FAX.Caption = "传真";
            this.CUSTOMER_FAX.FieldName = "CUSTOMER_FAX";
            this.CUSTOMER_FAX.Name = "CUSTOMER_FAX";
            this.CUSTOMER_FAX.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_FAX.Visible = true;
            this.CUSTOMER_FAX.Width = 142;
            // 
            // CUSTOMER_ADDRESS
            // 
            this.CUSTOMER_ADDRESS.Caption = "地址";
            this.CUSTOMER_ADDRESS.FieldName = "CUSTOMER_ADDRESS";
            this.CUSTOMER_ADDRESS.Name = "CUSTOMER_ADDRESS";
            this.CUSTOMER_ADDRESS.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_ADDRESS.Visible = true;
            this.CUSTOMER_ADDRESS.Width = 128;
            // 
            // CUSTOMER_PHONE2
            // 
            this.CUSTOMER_PHONE2.Caption = "财务电话";
            this.CUSTOMER_PHONE2.FieldName = "CUSTOMER_PHONE2";
            this.CUSTOMER_PHONE2.Name = "CUSTOMER_PHONE2";
            this.CUSTOMER_PHONE2.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_PHONE2.Visible = true;
            this.CUSTOMER_PHONE2.Width = 132;
            // 
            // FINANCE_LINKMAN
            // 
            this.FINANCE_LINKMAN.Caption = "财务联系人";
            this.FINANCE_LINKMAN.FieldName = "FINANCE_LINKMAN";
            this.FINANCE_LINKMAN.Name = "FINANCE_LINKMAN";
            this.FINANCE_LINKMAN.OptionsColumn.AllowEdit = false;
            this.FINANCE_LINKMAN.Visible = true;
            this.FINANCE_LINKMAN.Width = 126;
            // 
            // OPERATION_EMPLOYEE
            // 
            this.OPERATION_EMPLOYEE.Caption = "业务员";
            this.OPERATION_EMPLOYEE.FieldName = "OPERATION_EMPLOYEE";
            this.OPERATION_EMPLOYEE.Name = "OPERATION_EMPLOYEE";
            this.OPERATION_EMPLOYEE.OptionsColumn.AllowEdit = false;
            this.OPERATION_EMPLOYEE.Visible = true;
            this.OPERATION_EMPLOYEE.Width = 85;
            // 
            // FIELD_MAN
            // 
            this.FIELD_MAN.Caption = "外务员";
            this.FIELD_MAN.FieldName = "FIELD_MAN";
            this.FIELD_MAN.Name = "FIELD_MAN";
            this.FIELD_MAN.OptionsColumn.AllowEdit = false;
            this.FIELD_MAN.Visible = true;
            this.FIELD_MAN.Width = 149;
            // 
            // GOODS_RATE
            // 
            this.GOODS_RATE.Caption = "代收款手续费率";
            this.GOODS_RATE.FieldName = "GOODS_RATE";
            this.GOODS_RATE.Name = "GOODS_RATE";
            this.GOODS_RATE.OptionsColumn.AllowEdit = false;
            this.GOODS_RATE.Visible = true;
            this.GOODS_RATE.Width = 140;
            // 
            // LOW_MONEY
            // 
            this.LOW_MONEY.Caption = "最低收款金额";
            this.LOW_MONEY.FieldName = "LOW_MONEY";
            this.LOW_MONEY.Name = "LOW_MONEY";
            this.LOW_MONEY.OptionsColumn.AllowEdit = false;
            this.LOW_MONEY.Visible = true;
            this.LOW_MONEY.Width = 95;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.REMARK);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 9;
            this.gridBand2.Width = 142;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.Width = 142;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.BL_OPEN);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 10;
            this.gridBand10.Width = 75;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "是否启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.OptionsColumn.AllowEdit = false;
            this.BL_OPEN.Visible = true;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit6.ValueUnchecked = ((object)(0D));
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.REBATE_TIME);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 11;
            this.gridBand11.Width = 86;
            // 
            // REBATE_TIME
            // 
            this.REBATE_TIME.Caption = "返款时效";
            this.REBATE_TIME.ColumnEdit = this.repositoryItemComboBox3;
            this.REBATE_TIME.FieldName = "REBATE_TIME";
            this.REBATE_TIME.Name = "REBATE_TIME";
            this.REBATE_TIME.Visible = true;
            this.REBATE_TIME.Width = 86;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "T+0",
            "T+1",
            "T+2",
            "T+3",
            "T+4",
            "T+5"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BL_NOCHECK);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 12;
            this.gridBand1.Width = 140;
            // 
            // BL_NOCHECK
            // 
            this.BL_NOCHECK.Caption = "核销单号不检查";
            this.BL_NOCHECK.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_NOCHECK.FieldName = "BL_NOCHECK";
            this.BL_NOCHECK.Name = "BL_NOCHECK";
            this.BL_NOCHECK.OptionsColumn.AllowEdit = false;
            this.BL_NOCHECK.Visible = true;
            this.BL_NOCHECK.Width = 140;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = ((object)("1"));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((object)("0"));
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit4.ValueUnchecked = ((object)(0D));
            // 
            // txt_CUSTOMER_CODE
            // 
            this.txt_CUSTOMER_CODE.Location = new System.Drawing.Point(62, 7);
            this.txt_CUSTOMER_CODE.Name = "txt_CUSTOMER_CODE";
            this.txt_CUSTOMER_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_CODE.TabIndex = 147;
            this.txt_CUSTOMER_CODE.Tag = "CUSTOMER_CODE";
            // 
            // lbl_CUSTOMER_CODE
            // 
            this.lbl_CUSTOMER_CODE.Location = new System.Drawing.Point(8, 10);
            this.lbl_CUSTOMER_CODE.Name = "lbl_CUSTOMER_CODE";
            this.lbl_CUSTOMER_CODE.Size = new System.Drawing.Size(48, 14);
            this.lbl_CUSTOMER_CODE.TabIndex = 146;
            this.lbl_CUSTOMER_CODE.Text = "客户编号";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(199, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 148;
            this.labelControl1.Text = "客户简称";
            // 
            // txt_CUSTOMER_NAME
            // 
            this.txt_CUSTOMER_NAME.Location = new System.Drawing.Point(253, 7);
            this.txt_CUSTOMER_NAME.Name = "txt_CUSTOMER_NAME";
            this.txt_CUSTOMER_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_NAME.TabIndex = 149;
            this.txt_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // cur_OPERATION_EMPLOYEE
            // 
            this.cur_OPERATION_EMPLOYEE.Config = null;
            this.cur_OPERATION_EMPLOYEE.ConnectTxt = null;
            this.cur_OPERATION_EMPLOYEE.Location = new System.Drawing.Point(438, 7);
            this.cur_OPERATION_EMPLOYEE.Name = "cur_OPERATION_EMPLOYEE";
            this.cur_OPERATION_EMPLOYEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_OPERATION_EMPLOYEE.Result = null;
            this.cur_OPERATION_EMPLOYEE.Searchcolumn = null;
            this.cur_OPERATION_EMPLOYEE.Showtextcolumn = null;
            this.cur_OPERATION_EMPLOYEE.Size = new System.Drawing.Size(120, 20);
            this.cur_OPERATION_EMPLOYEE.SourceData = null;
            this.cur_OPERATION_EMPLOYEE.TabIndex = 151;
            this.cur_OPERATION_EMPLOYEE.Tag = "OPERATION_EMPLOYEE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(396, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 150;
            this.labelControl4.Text = "业务员";
            // 
            // cur_FIELD_MAN
            // 
            this.cur_FIELD_MAN.Config = null;
            this.cur_FIELD_MAN.ConnectTxt = null;
            this.cur_FIELD_MAN.Location = new System.Drawing.Point(663, 6);
            this.cur_FIELD_MAN.Name = "cur_FIELD_MAN";
            this.cur_FIELD_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_FIELD_MAN.Result = null;
            this.cur_FIELD_MAN.Searchcolumn = null;
            this.cur_FIELD_MAN.Showtextcolumn = null;
            this.cur_FIELD_MAN.Size = new System.Drawing.Size(120, 20);
            this.cur_FIELD_MAN.SourceData = null;
            this.cur_FIELD_MAN.TabIndex = 153;
            this.cur_FIELD_MAN.Tag = "FIELD_MAN";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(580, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 14);
            this.labelControl2.TabIndex = 152;
            this.labelControl2.Text = "外务员/承包区";
            // 
            // txt_CUSTOMER_PHONE1
            // 
            this.txt_CUSTOMER_PHONE1.Location = new System.Drawing.Point(62, 33);
            this.txt_CUSTOMER_PHONE1.Name = "txt_CUSTOMER_PHONE1";
            this.txt_CUSTOMER_PHONE1.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_PHONE1.TabIndex = 155;
            this.txt_CUSTOMER_PHONE1.Tag = "CUSTOMER_PHONE1";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 154;
            this.labelControl5.Text = "电      话";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(199, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 156;
            this.labelControl6.Text = "地      址";
            // 
            // txt_CUSTOMER_ADDRESS
            // 
            this.txt_CUSTOMER_ADDRESS.Location = new System.Drawing.Point(253, 33);
            this.txt_CUSTOMER_ADDRESS.Name = "txt_CUSTOMER_ADDRESS";
            this.txt_CUSTOMER_ADDRESS.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_ADDRESS.TabIndex = 157;
            this.txt_CUSTOMER_ADDRESS.Tag = "CUSTOMER_ADDRESS";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(384, 36);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 158;
            this.labelControl7.Text = "付款方式";
            // 
            // cb_CUSTOMER_BALANCE_MODE
            // 
            this.cb_CUSTOMER_BALANCE_MODE.Location = new System.Drawing.Point(438, 33);
            this.cb_CUSTOMER_BALANCE_MODE.Name = "cb_CUSTOMER_BALANCE_MODE";
            this.cb_CUSTOMER_BALANCE_MODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_CUSTOMER_BALANCE_MODE.Properties.Items.AddRange(new object[] {
            "现金",
            "月结",
            "到付",
            "第三方付"});
            this.cb_CUSTOMER_BALANCE_MODE.Size = new System.Drawing.Size(120, 20);
            this.cb_CUSTOMER_BALANCE_MODE.TabIndex = 159;
            this.cb_CUSTOMER_BALANCE_MODE.Tag = "CUSTOMER_BALANCE_MODE";
            // 
            // cur_CUSTOMER_OWNER_SITE
            // 
            this.cur_CUSTOMER_OWNER_SITE.Config = null;
            this.cur_CUSTOMER_OWNER_SITE.ConnectTxt = null;
            this.cur_CUSTOMER_OWNER_SITE.Location = new System.Drawing.Point(663, 33);
            this.cur_CUSTOMER_OWNER_SITE.Name = "cur_CUSTOMER_OWNER_SITE";
            this.cur_CUSTOMER_OWNER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CUSTOMER_OWNER_SITE.Result = null;
            this.cur_CUSTOMER_OWNER_SITE.Searchcolumn = null;
            this.cur_CUSTOMER_OWNER_SITE.Showtextcolumn = null;
            this.cur_CUSTOMER_OWNER_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_CUSTOMER_OWNER_SITE.SourceData = null;
            this.cur_CUSTOMER_OWNER_SITE.TabIndex = 161;
            this.cur_CUSTOMER_OWNER_SITE.Tag = "CUSTOMER_OWNER_SITE";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(609, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 160;
            this.labelControl8.Text = "所属网点";
            // 
            // cur_OWNER_CENTER
            // 
            this.cur_OWNER_CENTER.Config = null;
            this.cur_OWNER_CENTER.ConnectTxt = null;
            this.cur_OWNER_CENTER.Location = new System.Drawing.Point(62, 59);
            this.cur_OWNER_CENTER.Name = "cur_OWNER_CENTER";
            this.cur_OWNER_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_OWNER_CENTER.Result = null;
            this.cur_OWNER_CENTER.Searchcolumn = null;
            this.cur_OWNER_CENTER.Showtextcolumn = null;
            this.cur_OWNER_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cur_OWNER_CENTER.SourceData = null;
            this.cur_OWNER_CENTER.TabIndex = 163;
            this.cur_OWNER_CENTER.Tag = "OWNER_CENTER";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 61);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 162;
            this.labelControl9.Text = "所属中心";
            // 
            // cb_BL_AUDIT
            // 
            this.cb_BL_AUDIT.Location = new System.Drawing.Point(438, 59);
            this.cb_BL_AUDIT.Name = "cb_BL_AUDIT";
            this.cb_BL_AUDIT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_AUDIT.Properties.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cb_BL_AUDIT.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_AUDIT.TabIndex = 165;
            this.cb_BL_AUDIT.Tag = "BL_AUDIT";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(384, 62);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 164;
            this.labelControl10.Text = "是否审核";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.ck_BL_NOCHECK);
            this.panelControl1.Controls.Add(this.cb_CUSTOMER_BALANCE_MODE);
            this.panelControl1.Controls.Add(this.cb_BL_AUDIT);
            this.panelControl1.Controls.Add(this.lbl_CUSTOMER_CODE);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_CODE);
            this.panelControl1.Controls.Add(this.cur_OWNER_CENTER);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_NAME);
            this.panelControl1.Controls.Add(this.cur_CUSTOMER_OWNER_SITE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cur_OPERATION_EMPLOYEE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cur_FIELD_MAN);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_ADDRESS);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_PHONE1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1202, 91);
            this.panelControl1.TabIndex = 166;
            // 
            // textEdit3
            // 
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(914, 10);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit3.Size = new System.Drawing.Size(23, 12);
            this.textEdit3.TabIndex = 170;
            // 
            // textEdit2
            // 
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(843, 10);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit2.Size = new System.Drawing.Size(23, 12);
            this.textEdit2.TabIndex = 169;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(872, 8);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 167;
            this.labelControl11.Text = "已审核";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(802, 9);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 168;
            this.labelControl12.Text = "未审核";
            // 
            // ck_BL_NOCHECK
            // 
            this.ck_BL_NOCHECK.Location = new System.Drawing.Point(224, 60);
            this.ck_BL_NOCHECK.Name = "ck_BL_NOCHECK";
            this.ck_BL_NOCHECK.Properties.Caption = "核销单号不检查";
            this.ck_BL_NOCHECK.Size = new System.Drawing.Size(112, 19);
            this.ck_BL_NOCHECK.TabIndex = 166;
            this.ck_BL_NOCHECK.Tag = "BL_NOCHECK";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_Customer);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 91);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1202, 414);
            this.panelControl2.TabIndex = 167;
            // 
            // DS_Customer
            // 
            this.DS_Customer.CurAddCellValueChanged = true;
            this.DS_Customer.CurAddLeave = true;
            this.DS_Customer.CurGridControl = this.gc_Customer;
            this.DS_Customer.CurGridView = this.gv_Customer;
            condition17.CellValue = "1";
            condition17.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            condition17.Column = "BL_AUDIT";
            condition17.Condition = condition.等于;
            condition17.IsToRow = true;
            condition18.CellValue = "0";
            condition18.Color = System.Drawing.Color.Empty;
            condition18.Column = "BL_AUDIT";
            condition18.Condition = condition.等于;
            condition18.IsToRow = true;
            this.DS_Customer.CurItems.Add(condition17);
            this.DS_Customer.CurItems.Add(condition18);
            this.DS_Customer.CurLockRow = true;
            this.DS_Customer.CurPanelControl = null;
            this.DS_Customer.FrmFullName = null;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit8.ValueUnchecked = ((object)(0D));
            // 
            // FrmCusAccountNumAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 505);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCusAccountNumAudit";
            this.Text = "客户账号审核";
            this.Load += new System.EventHandler(this.FrmCusAccountNumAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_Prov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OPERATION_EMPLOYEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FIELD_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_ADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CUSTOMER_BALANCE_MODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_OWNER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OWNER_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOCHECK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DS_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
