/*
 * Runs a WinForms screen for keeping per-site IP whitelist, IP blacklist and account-list rules.
 * The grid shows every rule returned by the base-info server, and clicking a row copies it into
 * the editors above. Add, Modify and Delete set the integer flag, and Save reads that flag to
 * choose between a delete, add or update payload. The payload goes to the same save method, and a
 * successful save reloads the grid. Controls whose Tag names a column, for example
 * mme_IP_WHITELIST tagged "IP_WHITELIST", are how the editor values reach the payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    public class FrmBlackWhiteIPManagement : BaseFrm
	{
		private GroupControl groupControl1;
		private SimpleButton sb_Select2;
		private SimpleButton sb_Select1;
		private MemoEdit mme_NOLIMIT_USER;
		private LabelControl labelControl6;
		private MemoEdit mme_LIMIT_USER;
		private LabelControl labelControl4;
		private MemoEdit mme_IP_BLACKLIST;
		private LabelControl labelControl3;
		private MemoEdit mme_IP_WHITELIST;
		private LabelControl labelControl7;
		private CurButtonEdit ube_SITE_NAME;
		private LabelControl labelControl5;
		private TextEdit txt_RULE_NO;
		private LabelControl labelControl1;
		private TextEdit txt_SITE_CODE;
		private LabelControl labelControl20;
		private CheckEdit ck_BL_OPEN;
		private LabelControl labelControl2;
		private DevExpress.XtraGrid.GridControl gc_Manager;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Manager;
		private DevExpress.XtraGrid.Columns.GridColumn IPLID;
		private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
		private RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
		private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
		private DevExpress.XtraGrid.Columns.GridColumn RULE_NO;
		private DevExpress.XtraGrid.Columns.GridColumn IP_WHITELIST;
		private DevExpress.XtraGrid.Columns.GridColumn IP_BLACKLIST;
		private DevExpress.XtraGrid.Columns.GridColumn LIMIT_USER;
		private DevExpress.XtraGrid.Columns.GridColumn NOLIMIT_USER;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		/// <summary>
		/// Local SQLite access, used only at load to fetch the site list for the site picker.
		/// </summary>
		private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
		private DataSet ds_site = new DataSet();
		private DataSet ds_employus = new DataSet();
		private DataTable table = new DataTable();
		/// <summary>
		/// Edit mode read by Save: 0 after a search (nothing to save), 1 add, 2 update, 3 delete.
		/// </summary>
		private int flag = 0;
		private System.ComponentModel.IContainer components = null;
        public FrmBlackWhiteIPManagement()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Binds the picker to sites whose UPDATESTATUS is not 1 before loading the grid, then
		/// locks the editors; the filter text is appended to the helper's own query. The Config
		/// keys become the picker's column captions, mapped to SE_CODE and SE_NAME.
		/// </summary>
		private void FrmBlackWhiteIPManagement_Load(object sender, EventArgs e)
		{
            this.gv_Manager.IndicatorWidth = 30;
			this.table.Columns.Add("E_ID");
			this.table.Columns.Add("E_NAME");
            this.ds_site = this.sqlitehelper.GetSqliteDataSet("T_BASE_SITE", " and UPDATESTATUS!=1");
			if (this.ds_site != null && this.ds_site.Tables.Count > 0)
			{
                this.ube_SITE_NAME.SourceData = this.ds_site.Tables[0];
                this.ube_SITE_NAME.Showtextcolumn = "SE_NAME";
                this.ube_SITE_NAME.Searchcolumn = "SE_NAME,SE_CODE";
                this.ube_SITE_NAME.Config = new Dictionary<string, string> { { "网点编号", "SE_CODE" }, { "网点名称", "SE_NAME" } };
			}
            this.Serach();
            this.IsReadOnly();
		}
		/// <summary>
		/// Clear runs before the GUID is written because Clear also blanks txt_RULE_NO; reversing
		/// the two would leave a new rule without a rule number.
		/// </summary>
		public override void Add()
		{
            this.IsNotReadOnly();
            this.Clear();
			this.flag = 1;
            this.txt_RULE_NO.Text = Guid.NewGuid().ToString();
		}
		/// <summary>
		/// Loads nothing itself; it edits whatever the last row click put into the editors.
		/// </summary>
		public override void Modify()
		{
            this.IsNotReadOnly();
			this.flag = 2;
		}
		public override void Delete()
		{
            // Delete only marks the row in the bound DataTable; the server is not called until
            // Save finds it through GetChanges(Deleted).
            DataRow dataRow = this.gv_Manager.GetFocusedDataRow();
            if (dataRow == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                dataRow.Delete();
                this.Clear();
                this.IsReadOnly();
                this.flag = 3;
                return;
            }
            Istool = false;
		}
		/// <summary>
		/// Sends an empty filter dictionary, so the query has no conditions. Resetting flag to 0 on
		/// success makes a later Save report that nothing changed.
		/// </summary>
		public override void Serach()
		{
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryT_BASE_IPLIST, JsonConvertHelper.DicToTableJson(dic, "T_BASE_IPLIST_QRY"));
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                this.gc_Manager.DataSource = ds.Tables[0];
                this.flag = 0;
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("黑白IP名单查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}
		public override void Save()
		{
            try
            {
                string json = string.Empty;
                // GetChanges returns a separate table holding only the deleted rows, or null when
                // the grid is not bound to a DataTable.
                DataTable dt_deleted = this.gc_Manager.DataSource is DataTable ? ((DataTable)this.gc_Manager.DataSource).GetChanges(DataRowState.Deleted) : null;
                if (this.flag == 3 && Utility.GetRowCount(dt_deleted) > 0)
                {
                    // A deleted row's current values cannot be read, so RejectChanges on this copy
                    // restores them for serialization while the grid's own table keeps the rows
                    // deleted.
                    dt_deleted.RejectChanges();
                    json = JsonConvertHelper.DicToTableJson(dt_deleted, "T_BASE_IPLIST_DEL");
                }
                else if (this.flag == 1 || this.flag == 2)
                {
                    if (!this.ValitDataBox())
                    {
                        Istool = false;
                        return;
                    }
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Labels and buttons have no Tag and are skipped. Disabled editors such as
                    // txt_RULE_NO and txt_SITE_CODE are still read, because Enabled is not
                    // checked. A checked ck_BL_OPEN yields dic["BL_OPEN"] = "1"; memo and text
                    // editors give their trimmed text.
                    foreach (Control control in this.groupControl1.Controls)
                    {
                        if (control.Tag == null || control.Tag.ToString() == "")
                        {
                            continue;
                        }
                        if (control is CheckEdit)
                        {
                            dic[control.Tag.ToString()] = ((CheckEdit)control).Checked ? "1" : "0";
                        }
                        else if (control is TextEdit)
                        {
                            dic[control.Tag.ToString()] = control.Text.Trim();
                        }
                    }
                    // The same dictionary shape serves both modes; only the table name tells the
                    // server whether to insert or update.
                    json = JsonConvertHelper.DicToTableJson(dic, this.flag == 1 ? "T_BASE_IPLIST_ADD" : "T_BASE_IPLIST_UPT");
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveT_BASE_IPLIST, json);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Locks the editors, then reloads the grid, which also sets flag back to 0.
                    this.IsReadOnly();
                    this.Serach();
                }
                else
                {
                    // On failure the first returned table carries the error text, and the form
                    // stays in its current mode so the user can retry.
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("黑白IP名单保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}
        /// <summary>
        /// txt_RULE_NO and txt_SITE_CODE are disabled in the designer and never enabled here, so
        /// only code fills them.
        /// </summary>
        private void IsReadOnly()
        {
            this.ck_BL_OPEN.Enabled = false;
            this.ube_SITE_NAME.Enabled = false;
            this.mme_IP_WHITELIST.Enabled = false;
            this.mme_IP_BLACKLIST.Enabled = false;
            this.mme_LIMIT_USER.Enabled = false;
            this.mme_NOLIMIT_USER.Enabled = false;
        }
        private void IsNotReadOnly()
        {
            this.ck_BL_OPEN.Enabled = true;
            this.ube_SITE_NAME.Enabled = true;
            this.mme_IP_WHITELIST.Enabled = true;
            this.mme_IP_BLACKLIST.Enabled = true;
            this.mme_LIMIT_USER.Enabled = true;
            this.mme_NOLIMIT_USER.Enabled = true;
        }
        private void Clear()
        {
            this.ck_BL_OPEN.Checked = false;
            this.ube_SITE_NAME.Text = "";
            this.txt_SITE_CODE.Text = "";
            this.txt_RULE_NO.Text = "";
            this.mme_IP_WHITELIST.Text = "";
            this.mme_IP_BLACKLIST.Text = "";
            this.mme_LIMIT_USER.Text = "";
            this.mme_NOLIMIT_USER.Text = "";
        }
        private bool ValitDataBox()
        {
            return true;
        }

		/// <summary>
		/// Copying a row also unlocks the editors and sets flag to 2, so a row click alone is
		/// enough to prepare an update. BL_OPEN is stored as "1"/"0", and only "1" checks the box.
		/// </summary>
		private void gv_Manager_RowClick(object sender, RowClickEventArgs e)
		{
            if (this.gv_Manager.SelectedRowsCount > 0)
			{
                DataRow dataRow = this.gv_Manager.GetFocusedDataRow();
				if (dataRow != null)
				{
                    this.ube_SITE_NAME.Text = dataRow["SITE_NAME"].ToString();
                    this.txt_SITE_CODE.Text = dataRow["SITE_CODE"].ToString();
                    this.txt_RULE_NO.Text = dataRow["RULE_NO"].ToString();
                    this.mme_IP_WHITELIST.Text = dataRow["IP_WHITELIST"].ToString();
                    this.mme_IP_BLACKLIST.Text = dataRow["IP_BLACKLIST"].ToString();
                    this.mme_LIMIT_USER.Text = dataRow["LIMIT_USER"].ToString();
                    this.mme_NOLIMIT_USER.Text = dataRow["NOLIMIT_USER"].ToString();
                    this.ck_BL_OPEN.Checked = (dataRow["BL_OPEN"].ToString() == "1" ? true : false);
                    this.IsNotReadOnly();
					this.flag = 2;
				}
			}
		}
		private void gv_Manager_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator)
			{
				// RowHandle is zero-based, so the first data row shows "1"; the 30-pixel
				// IndicatorWidth set at load leaves room for these numbers.
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}
		private void sb_Select1_Click(object sender, EventArgs e)
		{
		}
		private void sb_Select2_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Wired to the picker's Validated event, so the site code is filled when focus leaves the
		/// picker.
		/// </summary>
		private void ube_SITE_NAME_UserControlBtnTextChanged(object sender, EventArgs e)
		{
            //手工输入的网点没有选中行
            if (this.ube_SITE_NAME.Result != null)
                this.txt_SITE_CODE.Text = this.ube_SITE_NAME.Result["SE_CODE"].ToString();
		}
		/// <summary>
		/// Releases the designer container, then lets the base form dispose the controls it owns.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout: editors on a top group box and a read-only, multi-select grid filling
		/// the rest. Each editor's Tag matches a grid FieldName, which Save and the row click rely
		/// on. The BL_OPEN column shows "1"/"0" as a checkbox through repositoryItemCheckEdit2,
		/// with a row-count footer.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.sb_Select2 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Select1 = new DevExpress.XtraEditors.SimpleButton();
            this.mme_NOLIMIT_USER = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mme_LIMIT_USER = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mme_IP_BLACKLIST = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mme_IP_WHITELIST = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.txt_RULE_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SITE_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Manager = new DevExpress.XtraGrid.GridControl();
            this.gv_Manager = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IPLID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RULE_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IP_WHITELIST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IP_BLACKLIST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LIMIT_USER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOLIMIT_USER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOLIMIT_USER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_LIMIT_USER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_IP_BLACKLIST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_IP_WHITELIST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RULE_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Manager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Manager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.ube_SITE_NAME);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txt_RULE_NO);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txt_SITE_CODE);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.ck_BL_OPEN);
            this.groupControl1.Controls.Add(this.sb_Select2);
            this.groupControl1.Controls.Add(this.sb_Select1);
            this.groupControl1.Controls.Add(this.mme_NOLIMIT_USER);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.mme_LIMIT_USER);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.mme_IP_BLACKLIST);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.mme_IP_WHITELIST);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(932, 321);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "黑白IP名单管理界面";
            // 
            // sb_Select2
            // 
            this.sb_Select2.Location = new System.Drawing.Point(42, 277);
            this.sb_Select2.Name = "sb_Select2";
            this.sb_Select2.Size = new System.Drawing.Size(48, 23);
            this.sb_Select2.TabIndex = 75;
            this.sb_Select2.Text = "选择";
            this.sb_Select2.Click += new System.EventHandler(this.sb_Select2_Click);
            // 
            // sb_Select1
            // 
            this.sb_Select1.Location = new System.Drawing.Point(42, 211);
            this.sb_Select1.Name = "sb_Select1";
            this.sb_Select1.Size = new System.Drawing.Size(48, 23);
            this.sb_Select1.TabIndex = 76;
            this.sb_Select1.Text = "选择";
            this.sb_Select1.Click += new System.EventHandler(this.sb_Select1_Click);
            // 
            // mme_NOLIMIT_USER
            // 
            this.mme_NOLIMIT_USER.Location = new System.Drawing.Point(93, 254);
            this.mme_NOLIMIT_USER.Name = "mme_NOLIMIT_USER";
            this.mme_NOLIMIT_USER.Size = new System.Drawing.Size(700, 58);
            this.mme_NOLIMIT_USER.TabIndex = 81;
            this.mme_NOLIMIT_USER.Tag = "NOLIMIT_USER";
            this.mme_NOLIMIT_USER.UseOptimizedRendering = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(18, 257);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 77;
            this.labelControl6.Text = "不受限制账号";
            // 
            // mme_LIMIT_USER
            // 
            this.mme_LIMIT_USER.Location = new System.Drawing.Point(93, 190);
            this.mme_LIMIT_USER.Name = "mme_LIMIT_USER";
            this.mme_LIMIT_USER.Size = new System.Drawing.Size(700, 58);
            this.mme_LIMIT_USER.TabIndex = 82;
            this.mme_LIMIT_USER.Tag = "LIMIT_USER";
            this.mme_LIMIT_USER.UseOptimizedRendering = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(43, 193);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 78;
            this.labelControl4.Text = "有效账号";
            // 
            // mme_IP_BLACKLIST
            // 
            this.mme_IP_BLACKLIST.Location = new System.Drawing.Point(93, 126);
            this.mme_IP_BLACKLIST.Name = "mme_IP_BLACKLIST";
            this.mme_IP_BLACKLIST.Size = new System.Drawing.Size(700, 58);
            this.mme_IP_BLACKLIST.TabIndex = 83;
            this.mme_IP_BLACKLIST.Tag = "IP_BLACKLIST";
            this.mme_IP_BLACKLIST.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(43, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 14);
            this.labelControl3.TabIndex = 79;
            this.labelControl3.Text = "IP黑名单";
            // 
            // mme_IP_WHITELIST
            // 
            this.mme_IP_WHITELIST.Location = new System.Drawing.Point(93, 62);
            this.mme_IP_WHITELIST.Name = "mme_IP_WHITELIST";
            this.mme_IP_WHITELIST.Size = new System.Drawing.Size(700, 58);
            this.mme_IP_WHITELIST.TabIndex = 84;
            this.mme_IP_WHITELIST.Tag = "IP_WHITELIST";
            this.mme_IP_WHITELIST.UseOptimizedRendering = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(43, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 14);
            this.labelControl7.TabIndex = 80;
            this.labelControl7.Text = "IP白名单";
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.Location = new System.Drawing.Point(12, 36);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "";
            this.ck_BL_OPEN.Size = new System.Drawing.Size(21, 19);
            this.ck_BL_OPEN.TabIndex = 85;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            // 
            // txt_RULE_NO
            // 
            this.txt_RULE_NO.Enabled = false;
            this.txt_RULE_NO.Location = new System.Drawing.Point(506, 36);
            this.txt_RULE_NO.Name = "txt_RULE_NO";
            this.txt_RULE_NO.Size = new System.Drawing.Size(280, 20);
            this.txt_RULE_NO.TabIndex = 88;
            this.txt_RULE_NO.Tag = "RULE_NO";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(454, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "规则编号";
            // 
            // txt_SITE_CODE
            // 
            this.txt_SITE_CODE.Enabled = false;
            this.txt_SITE_CODE.Location = new System.Drawing.Point(295, 36);
            this.txt_SITE_CODE.Name = "txt_SITE_CODE";
            this.txt_SITE_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_SITE_CODE.TabIndex = 89;
            this.txt_SITE_CODE.Tag = "SITE_CODE";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(244, 38);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 87;
            this.labelControl20.Text = "网点编号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(39, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 90;
            this.labelControl5.Text = "网点名称";
            // 
            // ube_SITE_NAME
            // 
            this.ube_SITE_NAME.Config = null;
            this.ube_SITE_NAME.ConnectTxt = null;
            this.ube_SITE_NAME.Location = new System.Drawing.Point(93, 35);
            this.ube_SITE_NAME.Name = "ube_SITE_NAME";
            this.ube_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SITE_NAME.Result = null;
            this.ube_SITE_NAME.Searchcolumn = null;
            this.ube_SITE_NAME.Showtextcolumn = null;
            this.ube_SITE_NAME.Size = new System.Drawing.Size(140, 20);
            this.ube_SITE_NAME.SourceData = null;
            this.ube_SITE_NAME.TabIndex = 91;
            this.ube_SITE_NAME.Tag = "SITE_NAME";
            this.ube_SITE_NAME.Validated += new System.EventHandler(this.ube_SITE_NAME_UserControlBtnTextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(799, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 84);
            this.labelControl2.TabIndex = 92;
            this.labelControl2.Text = "在黑白名单中，\r\n开头和结尾需要\r\n添加英文分号，\r\n如果有多个名单\r\n请使用英文分号隔开。\r\n\r\n";
            // 
            // gc_Manager
            // 
            this.gc_Manager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Manager.Location = new System.Drawing.Point(0, 321);
            this.gc_Manager.MainView = this.gv_Manager;
            this.gc_Manager.Name = "gc_Manager";
            this.gc_Manager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_Manager.Size = new System.Drawing.Size(932, 164);
            this.gc_Manager.TabIndex = 18;
            this.gc_Manager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Manager});
            // 
            // gv_Manager
            // 
            this.gv_Manager.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Manager.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Manager.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IPLID,
            this.BL_OPEN,
            this.SITE_NAME,
            this.SITE_CODE,
            this.RULE_NO,
            this.IP_WHITELIST,
            this.IP_BLACKLIST,
            this.LIMIT_USER,
            this.NOLIMIT_USER});
            this.gv_Manager.GridControl = this.gc_Manager;
            this.gv_Manager.Name = "gv_Manager";
            this.gv_Manager.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Manager.OptionsBehavior.Editable = false;
            this.gv_Manager.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Manager.OptionsSelection.MultiSelect = true;
            this.gv_Manager.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gv_Manager.OptionsView.ColumnAutoWidth = false;
            this.gv_Manager.OptionsView.ShowFooter = true;
            this.gv_Manager.OptionsView.ShowGroupPanel = false;
            this.gv_Manager.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Manager_RowClick);
            this.gv_Manager.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Manager_CustomDrawRowIndicator);
            // 
            // IPLID
            // 
            this.IPLID.Caption = "IPLID";
            this.IPLID.FieldName = "IPLID";
            this.IPLID.Name = "IPLID";
            this.IPLID.OptionsColumn.AllowEdit = false;
            this.IPLID.OptionsColumn.ReadOnly = true;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.OptionsColumn.AllowEdit = false;
            this.BL_OPEN.OptionsColumn.ReadOnly = true;
            this.BL_OPEN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_OPEN", "总行数：{0}")});
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 0;
            this.BL_OPEN.Width = 100;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.OptionsColumn.ReadOnly = true;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 120;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.OptionsColumn.ReadOnly = true;
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 2;
            this.SITE_CODE.Width = 120;
            // 
            // RULE_NO
            // 
            this.RULE_NO.Caption = "规则编号";
            this.RULE_NO.FieldName = "RULE_NO";
            this.RULE_NO.Name = "RULE_NO";
            this.RULE_NO.OptionsColumn.AllowEdit = false;
            this.RULE_NO.OptionsColumn.ReadOnly = true;
            this.RULE_NO.Visible = true;
            this.RULE_NO.VisibleIndex = 3;
            this.RULE_NO.Width = 120;
            // 
            // IP_WHITELIST
            // 
            this.IP_WHITELIST.Caption = "IP白名单";
            this.IP_WHITELIST.FieldName = "IP_WHITELIST";
            this.IP_WHITELIST.Name = "IP_WHITELIST";
            this.IP_WHITELIST.OptionsColumn.AllowEdit = false;
            this.IP_WHITELIST.OptionsColumn.ReadOnly = true;
            this.IP_WHITELIST.Visible = true;
            this.IP_WHITELIST.VisibleIndex = 4;
            this.IP_WHITELIST.Width = 100;
            // 
            // IP_BLACKLIST
            // 
            this.IP_BLACKLIST.Caption = "IP黑名单";
            this.IP_BLACKLIST.FieldName = "IP_BLACKLIST";
            this.IP_BLACKLIST.Name = "IP_BLACKLIST";
            this.IP_BLACKLIST.OptionsColumn.AllowEdit = false;
            this.IP_BLACKLIST.OptionsColumn.ReadOnly = true;
            this.IP_BLACKLIST.Visible = true;
            this.IP_BLACKLIST.VisibleIndex = 5;
            this.IP_BLACKLIST.Width = 130;
            // 
            // LIMIT_USER
            // 
            this.LIMIT_USER.Caption = "有效账号";
            this.LIMIT_USER.FieldName = "LIMIT_USER";
            this.LIMIT_USER.Name = "LIMIT_USER";
            this.LIMIT_USER.OptionsColumn.AllowEdit = false;
            this.LIMIT_USER.OptionsColumn.ReadOnly = true;
            this.LIMIT_USER.Visible = true;
            this.LIMIT_USER.VisibleIndex = 6;
            this.LIMIT_USER.Width = 100;
            // 
            // NOLIMIT_USER
            // 
            this.NOLIMIT_USER.Caption = "不受限账号";
            this.NOLIMIT_USER.FieldName = "NOLIMIT_USER";
            this.NOLIMIT_USER.Name = "NOLIMIT_USER";
            this.NOLIMIT_USER.OptionsColumn.AllowEdit = false;
            this.NOLIMIT_USER.OptionsColumn.ReadOnly = true;
            this.NOLIMIT_USER.Visible = true;
            this.NOLIMIT_USER.VisibleIndex = 7;
            this.NOLIMIT_USER.Width = 120;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // FrmBlackWhiteIPManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 485);
            this.Controls.Add(this.gc_Manager);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmBlackWhiteIPManagement";
            this.Text = "黑白IP名单管理";
            this.Load += new System.EventHandler(this.FrmBlackWhiteIPManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOLIMIT_USER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_LIMIT_USER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_IP_BLACKLIST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_IP_WHITELIST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RULE_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Manager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Manager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
