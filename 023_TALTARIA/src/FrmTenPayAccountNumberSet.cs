/*
 * Maintains a grid of per-site payment account rows. On load, the site list is read from local
 * SQLite for the two site pickers, and an empty account table is given its schema and bound to the
 * grid through DS_Account. Serach turns the header filters into a JSON request, sends it to the
 * WMS server and rebinds the returned table. Add, Modify, Delete, Save, Revocation and Export hand
 * the row work to DS_Account, which owns the grid binding and the commit. Validation looks only at
 * the focused row, both on Save and whenever the user tries to leave a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public class FrmTenPayAccountNumberSet : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader; it is used only in Load, to fetch the site table.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Site list loaded once in Load and shared by the header site picker and the grid-cell
        /// site picker; when it has no rows, neither picker offers choices.
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Table bound to the grid. It starts with the schema from CreateColumn, and Serach may
        /// replace the reference with the server's table, so Exit checks changes on whichever table
        /// is current.
        /// </summary>
        DataTable dt_Account = new DataTable();
        public FrmTenPayAccountNumberSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the schema is added before the table is handed to DS_Account, so the
        /// grid is bound to a table whose column names match every grid column's FieldName.
        /// </summary>
        private void FrmTenPayAccountNumberSet_Load(object sender, EventArgs e)
        {
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // The header picker is configured only when sites exist; with an empty site table it
            // is left with its designer defaults.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            CreateColumn();
            DS_Account.DataSource = dt_Account;
        }

        /// <summary>
        /// BL_OPEN and BL_CHECKOK are typed double because their grid check editors store 1D when
        /// checked and 0D when unchecked. All other columns are untyped strings.
        /// </summary>
        private void CreateColumn()
        {
            dt_Account.Columns.Add("SITE_CODE");
            dt_Account.Columns.Add("SITE_NAME");
            dt_Account.Columns.Add("CFT_ACCOUNT");
            dt_Account.Columns.Add("CFT_KEY");
            dt_Account.Columns.Add("BL_OPEN", Type.GetType("System.Double"));
            dt_Account.Columns.Add("ACCOUNT_TYPE");
            dt_Account.Columns.Add("MAX_MONEY");
            dt_Account.Columns.Add("MIN_MONEY");
            dt_Account.Columns.Add("BL_CHECKOK", Type.GetType("System.Double"));
            dt_Account.Columns.Add("REMARK");
            dt_Account.Columns.Add("CREATE_MAN");
            dt_Account.Columns.Add("CREATE_SITE");
            dt_Account.Columns.Add("CREATE_DATE");
            dt_Account.Columns.Add("MODIFIER");
            dt_Account.Columns.Add("MODIFY_SITE");
            dt_Account.Columns.Add("MODIFY_DATE");
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void Add()
        {
            // A new row is prefilled with the receiving account type, the current user's name and
            // site as creator, and the local time as text. Every other field starts blank until
            // the user fills it in.
            Dictionary<string, string> condition = new Dictionary<string, string>();
            condition.Add("ACCOUNT_TYPE", "收款账户");
            condition.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            condition.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            condition.Add("CREATE_DATE", System.DateTime.Now.ToString());
            DS_Account.AddData(condition);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // The modifier name, site and time are written into the focused row before ModifyData,
            // so the row is already marked changed when editing starts. With no selection, a
            // warning is shown and Istool is cleared.
            if (gv_Account.SelectedRowsCount > 0)
            {
                gv_Account.SetFocusedRowCellValue(MODIFIER, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                gv_Account.SetFocusedRowCellValue(MODIFY_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                gv_Account.SetFocusedRowCellValue(MODIFY_DATE, System.DateTime.Now.ToString());
                DS_Account.ModifyData();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            //如果有选择行才删除
            if (gv_Account.SelectedRowsCount > 0)
            {
                // Deletion happens only after the user confirms with OK; Cancel leaves the row and
                // Istool untouched.
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？",
                    ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning))
                {
                    DS_Account.DeleteData();
                    Istool = false;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            DS_Account.ExportData(this.Name);

        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // A filter is added only when it narrows the search. The site text is keyed by the
            // picker's Tag, 是 maps to "1", 否 to "0", and 全部 adds nothing. Example: blank site,
            // BL_OPEN 是, BL_CHECKOK 全部, type 付款账户 gives {BL_OPEN:"1", ACCOUNT_TYPE:"付款账户"}.
            try
            {
                Dictionary<string, string> dir = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(this.cur_SITE_NAME.Text))
                {
                    dir.Add(this.cur_SITE_NAME.Tag.ToString(), this.cur_SITE_NAME.Text);
                }
                if (this.cb_BL_OPEN.Text.Equals("是"))
                {
                    dir.Add(this.cb_BL_OPEN.Tag.ToString(), "1");
                }
                else if (this.cb_BL_OPEN.Text.Equals("否"))
                {
                    dir.Add(this.cb_BL_OPEN.Tag.ToString(), "0");
                }
                if (this.cb_BL_CHECKOK.Text.Equals("是"))
                {
                    dir.Add(this.cb_BL_CHECKOK.Tag.ToString(), "1");
                }
                else if (this.cb_BL_CHECKOK.Text.Equals("否"))
                {
                    dir.Add(this.cb_BL_CHECKOK.Tag.ToString(), "0");
                }
                if (!this.cb_ACCOUNT_TYPE.Text.Equals("全部"))
                {
                    dir.Add(this.cb_ACCOUNT_TYPE.Tag.ToString(), this.cb_ACCOUNT_TYPE.Text);
                }
                string json = JsonConvertHelper.DicToTableJson(dir, "TAB_CFT_ACCOUNT_QRY");
                DataSet result = HttpHelper.TransData(ServerName.WMS, MethodName.qryTAB_CFT_ACCOUNT, json);

                if (Utility.IsTranOK(result))
                {
                    // An empty result clears the current table's rows instead of swapping tables,
                    // which keeps the schema bound to the grid. A non-empty result replaces the
                    // table reference.
                    if (Utility.GetRowCount(result.Tables[0]) == 0)
                    {
                        dt_Account.Rows.Clear();
                    }
                    else
                    {
                        dt_Account = result.Tables[0];
                    }
                    // Any grid filter is removed and the table is rebound. AcceptChanges then
                    // marks every loaded row unchanged, so Save and Exit do not treat freshly
                    // queried rows as pending edits.
                    DS_Account.RemoveFilter();
                    DS_Account.DataSource = dt_Account;
                    dt_Account.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the request, sending it or rebinding is logged by
                // message, shown to the user, and leaves Istool false.
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 验证当行
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {
            // Only the focused row is checked. With no focused row, the method returns true. The
            // checks run in order SITE_NAME, CFT_ACCOUNT, CFT_KEY; the first blank value shows a
            // message, moves focus to that column and returns false.
            DataRow curDR = gv_Account.GetFocusedDataRow();
            if (curDR != null)
            {
                //规则校验
                if (String.IsNullOrWhiteSpace(curDR["SITE_NAME"].ToString()))
                {
                    XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gv_Account.FocusedColumn = this.SITE_NAME;
                    return false;
                }
                if (String.IsNullOrWhiteSpace(curDR["CFT_ACCOUNT"].ToString()))
                {
                    XtraMessageBox.Show("财付通账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gv_Account.FocusedColumn = this.CFT_ACCOUNT;
                    return false;
                }
                if (String.IsNullOrWhiteSpace(curDR["CFT_KEY"].ToString()))
                {
                    XtraMessageBox.Show("财付通账号名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gv_Account.FocusedColumn = this.CFT_KEY;
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            //为避免所有数据加载到客户端，所以输入验证只验证当前行的数据
            this.lbl_SITE_NAME.Focus();
            // Istool starts false and stays false on every path except a successful commit.
            Istool = false;
            if (!ValidateRow())
            {
                return;
            }
            // CommitData returns null when there is nothing to send; that case is reported as no
            // changes rather than as a failure.
            DataSet result = DS_Account.CommitData("TAB_CFT_ACCOUNT", MethodName.saveTAB_CFT_ACCOUNT);
            if (result == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }

            if (Utility.IsTranOK(result))
            {
                XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DS_Account.SucceedData(); Istool = true;
            }
            else
            {
                Istool = false;
                // For a unique-key breach, the message is built from the focused row's site name
                // and account type. If no row is focused, no message is shown at all.
                if (Utility.IsBreachUnique(result))
                {
                    DataRow row = gv_Account.GetFocusedDataRow();
                    if (row != null)
                        XtraMessageBox.Show("保存失败！详细：网点【" + row["SITE_NAME"].ToString() + "】已存在账户类型为" + row["ACCOUNT_TYPE"].ToString() + "的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            DS_Account.CancelData();
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Unposted edits in the current row are discarded first, so they do not count as
            // unsaved changes. Only rows already posted to the table trigger the confirmation.
            gv_Account.CancelUpdateCurrentRow();
            if (Utility.GetRowCount(dt_Account.GetChanges()) > 0)
            {
                // Cancel aborts the close; OK closes without saving.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    return;
            }
            this.Close();
        }

        /// <summary>
        /// Blocks moving focus to another row while the focused row fails ValidateRow, so an
        /// invalid row cannot be left behind unnoticed.
        /// </summary>
        private void gv_Account_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }

        /// <summary>
        /// Opens a search dialog over the site table, using a caption-to-field map. When the user
        /// confirms a choice, the site name and code are written into the focused row. The dialog
        /// is closed and disposed whatever the result.
        /// </summary>
        private void rbe_SITE_NAME_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_site) > 0)
            {
                Dictionary<string, string> field = new Dictionary<string, string>();
                field.Add("网点编号", "SITE_CODE");
                field.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_site, field);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // 将连接的行绑定到当前表中
                    if (frm.Result != null)
                    {
                        gv_Account.SetFocusedRowCellValue(SITE_NAME, frm.Result["SITE_NAME"].ToString());
                        gv_Account.SetFocusedRowCellValue(SITE_CODE, frm.Result["SITE_CODE"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is set read-only (Editable false), so cell editing depends on DS_Account.
        /// DS_Account colours a whole row when BL_OPEN or BL_CHECKOK equals "1". SITE_CODE is added
        /// to the grid but never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            ListItem listItem1 = new ListItem();
            ListItem listItem2 = new ListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cb_BL_OPEN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ACCOUNT_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_CHECKOK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME = new CurButtonEdit();
            this.lbl_SITE_NAME = new DevExpress.XtraEditors.LabelControl();
            this.gc_Account = new DevExpress.XtraGrid.GridControl();
            this.gv_Account = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SITE_NAME = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.CFT_ACCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CFT_KEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.MAX_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.MIN_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CHECKOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DS_Account = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ACCOUNT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CHECKOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SITE_NAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Account)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cb_BL_OPEN);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cb_ACCOUNT_TYPE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cb_BL_CHECKOK);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.lbl_SITE_NAME);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1370, 49);
            this.panelControl1.TabIndex = 1;
            // 
            // cb_BL_OPEN
            // 
            this.cb_BL_OPEN.EditValue = "全部";
            this.cb_BL_OPEN.Location = new System.Drawing.Point(272, 12);
            this.cb_BL_OPEN.Name = "cb_BL_OPEN";
            this.cb_BL_OPEN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_OPEN.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cb_BL_OPEN.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_OPEN.TabIndex = 127;
            this.cb_BL_OPEN.Tag = "BL_OPEN";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(218, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 126;
            this.labelControl1.Text = "是否启用";
            // 
            // textEdit3
            // 
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(840, 14);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit3.Size = new System.Drawing.Size(27, 14);
            this.textEdit3.TabIndex = 125;
            // 
            // textEdit2
            // 
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(765, 14);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit2.Size = new System.Drawing.Size(27, 14);
            this.textEdit2.TabIndex = 123;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(871, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 121;
            this.labelControl9.Text = "已审核";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(798, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 122;
            this.labelControl8.Text = "已启用";
            // 
            // cb_ACCOUNT_TYPE
            // 
            this.cb_ACCOUNT_TYPE.EditValue = "全部";
            this.cb_ACCOUNT_TYPE.Location = new System.Drawing.Point(632, 11);
            this.cb_ACCOUNT_TYPE.Name = "cb_ACCOUNT_TYPE";
            this.cb_ACCOUNT_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_ACCOUNT_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "收款账户",
            "付款账户"});
            this.cb_ACCOUNT_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_ACCOUNT_TYPE.TabIndex = 15;
            this.cb_ACCOUNT_TYPE.Tag = "ACCOUNT_TYPE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(580, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "账户类型";
            // 
            // cb_BL_CHECKOK
            // 
            this.cb_BL_CHECKOK.EditValue = "全部";
            this.cb_BL_CHECKOK.Location = new System.Drawing.Point(452, 12);
            this.cb_BL_CHECKOK.Name = "cb_BL_CHECKOK";
            this.cb_BL_CHECKOK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_CHECKOK.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cb_BL_CHECKOK.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_CHECKOK.TabIndex = 13;
            this.cb_BL_CHECKOK.Tag = "BL_CHECKOK";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(398, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "是否审核";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(81, 12);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 9;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            // 
            // lbl_SITE_NAME
            // 
            this.lbl_SITE_NAME.Location = new System.Drawing.Point(27, 14);
            this.lbl_SITE_NAME.Name = "lbl_SITE_NAME";
            this.lbl_SITE_NAME.Size = new System.Drawing.Size(48, 14);
            this.lbl_SITE_NAME.TabIndex = 8;
            this.lbl_SITE_NAME.Text = "网点名称";
            // 
            // gc_Account
            // 
            this.gc_Account.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Account.Location = new System.Drawing.Point(0, 49);
            this.gc_Account.MainView = this.gv_Account;
            this.gc_Account.Name = "gc_Account";
            this.gc_Account.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.rbe_SITE_NAME,
            this.repositoryItemComboBox1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.gc_Account.Size = new System.Drawing.Size(1370, 479);
            this.gc_Account.TabIndex = 2;
            this.gc_Account.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Account});
            // 
            // gv_Account
            // 
            this.gv_Account.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Account.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Account.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Account.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Account.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_OPEN,
            this.SITE_NAME,
            this.CFT_ACCOUNT,
            this.CFT_KEY,
            this.ACCOUNT_TYPE,
            this.MAX_MONEY,
            this.MIN_MONEY,
            this.REMARK,
            this.CREATE_MAN,
            this.CREATE_SITE,
            this.CREATE_DATE,
            this.MODIFIER,
            this.MODIFY_SITE,
            this.MODIFY_DATE,
            this.BL_CHECKOK,
            this.SITE_CODE});
            this.gv_Account.GridControl = this.gc_Account;
            this.gv_Account.Name = "gv_Account";
            this.gv_Account.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Account.OptionsBehavior.Editable = false;
            this.gv_Account.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Account.OptionsSelection.MultiSelect = true;
            this.gv_Account.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Account.OptionsView.ColumnAutoWidth = false;
            this.gv_Account.OptionsView.ShowFooter = true;
            this.gv_Account.OptionsView.ShowGroupPanel = false;
            this.gv_Account.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Account_BeforeLeaveRow);
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_OPEN", "总行数:{0}")});
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 0;
            this.BL_OPEN.Width = 87;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点";
            this.SITE_NAME.ColumnEdit = this.rbe_SITE_NAME;
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 126;
            // 
            // rbe_SITE_NAME
            // 
            this.rbe_SITE_NAME.AutoHeight = false;
            this.rbe_SITE_NAME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SITE_NAME.Name = "rbe_SITE_NAME";
            this.rbe_SITE_NAME.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_SITE_NAME_ButtonClick);
            // 
            // CFT_ACCOUNT
            // 
            this.CFT_ACCOUNT.Caption = "财付通账号";
            this.CFT_ACCOUNT.FieldName = "CFT_ACCOUNT";
            this.CFT_ACCOUNT.Name = "CFT_ACCOUNT";
            this.CFT_ACCOUNT.Visible = true;
            this.CFT_ACCOUNT.VisibleIndex = 2;
            this.CFT_ACCOUNT.Width = 120;
            // 
            // CFT_KEY
            // 
            this.CFT_KEY.Caption = "财付通账号名称";
            this.CFT_KEY.FieldName = "CFT_KEY";
            this.CFT_KEY.Name = "CFT_KEY";
            this.CFT_KEY.Visible = true;
            this.CFT_KEY.VisibleIndex = 3;
            this.CFT_KEY.Width = 128;
            // 
            // ACCOUNT_TYPE
            // 
            this.ACCOUNT_TYPE.Caption = "账户类型";
            this.ACCOUNT_TYPE.ColumnEdit = this.repositoryItemComboBox1;
            this.ACCOUNT_TYPE.FieldName = "ACCOUNT_TYPE";
            this.ACCOUNT_TYPE.Name = "ACCOUNT_TYPE";
            this.ACCOUNT_TYPE.Visible = true;
            this.ACCOUNT_TYPE.VisibleIndex = 4;
            this.ACCOUNT_TYPE.Width = 109;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "收付账户",
            "收款账户",
            "付款账户"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // MAX_MONEY
            // 
            this.MAX_MONEY.Caption = "交易上限";
            this.MAX_MONEY.ColumnEdit = this.repositoryItemSpinEdit1;
            this.MAX_MONEY.FieldName = "MAX_MONEY";
            this.MAX_MONEY.Name = "MAX_MONEY";
            this.MAX_MONEY.Visible = true;
            this.MAX_MONEY.VisibleIndex = 5;
            this.MAX_MONEY.Width = 121;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147352576});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // MIN_MONEY
            // 
            this.MIN_MONEY.Caption = "交易下限";
            this.MIN_MONEY.ColumnEdit = this.repositoryItemSpinEdit2;
            this.MIN_MONEY.FieldName = "MIN_MONEY";
            this.MIN_MONEY.Name = "MIN_MONEY";
            this.MIN_MONEY.Visible = true;
            this.MIN_MONEY.VisibleIndex = 6;
            this.MIN_MONEY.Width = 119;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147352576});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 7;
            this.REMARK.Width = 183;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "创建人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 8;
            this.CREATE_MAN.Width = 128;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "创建网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 9;
            this.CREATE_SITE.Width = 133;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 10;
            this.CREATE_DATE.Width = 153;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "更新人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 11;
            this.MODIFIER.Width = 115;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "更新网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 12;
            this.MODIFY_SITE.Width = 128;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "更新时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 13;
            this.MODIFY_DATE.Width = 137;
            // 
            // BL_CHECKOK
            // 
            this.BL_CHECKOK.Caption = "审核";
            this.BL_CHECKOK.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_CHECKOK.FieldName = "BL_CHECKOK";
            this.BL_CHECKOK.Name = "BL_CHECKOK";
            this.BL_CHECKOK.Visible = true;
            this.BL_CHECKOK.VisibleIndex = 14;
            this.BL_CHECKOK.Width = 52;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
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
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // DS_Account
            // 
            this.DS_Account.CurAddCellValueChanged = true;
            this.DS_Account.CurAddLeave = true;
            this.DS_Account.CurGridControl = this.gc_Account;
            this.DS_Account.CurGridView = this.gv_Account;
            listItem1.CellValue = "1";
            listItem1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            listItem1.Column = "BL_OPEN";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = true;
            listItem2.CellValue = "1";
            listItem2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItem2.Column = "BL_CHECKOK";
            listItem2.Condition = condition.等于;
            listItem2.IsToRow = true;
            this.DS_Account.CurItems.Add(listItem1);
            this.DS_Account.CurItems.Add(listItem2);
            this.DS_Account.CurLockRow = true;
            this.DS_Account.CurPanelControl = null;
            this.DS_Account.FrmFullName = null;
            // 
            // FrmTenPayAccountNumberSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 528);
            this.Controls.Add(this.gc_Account);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTenPayAccountNumberSet";
            this.Text = "财付通账号设置";
            this.Load += new System.EventHandler(this.FrmTenPayAccountNumberSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ACCOUNT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CHECKOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SITE_NAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Account)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// These are disabled colour swatches beside the 已审核 and 已启用 labels. Their backgrounds
        /// equal the row colours DS_Account applies for BL_CHECKOK and BL_OPEN.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cb_ACCOUNT_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_CHECKOK;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_SITE_NAME;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_OPEN;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_Account;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Account;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CFT_ACCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn CFT_KEY;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn MAX_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn MIN_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CHECKOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// Links the grid to the add, modify, delete, cancel, commit and export operations, and
        /// applies the conditional row colours.
        /// </summary>
        private CurDataSource DS_Account;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SITE_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        /// <summary>
        /// Hidden column that carries the site code written by the cell site picker alongside the
        /// visible site name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
    }
}
