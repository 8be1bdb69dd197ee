/*
 * Keeps a server-side register of handheld devices (POS or PDA), shown in a grid with a detail
 * panel above it, and edited through the toolbar overrides Add, Modify, Delete, Revocation, Save
 * and Serach. All of these share dt_data (the grid's rows), flag (0 browse, 1 add, 2 modify, 3
 * delete) and addRow (the row being edited). Detail editors push their text into addRow when focus
 * leaves them, using each control's Tag as the column name. ShowDetail copies the focused row back
 * into the editors. Save sends the added, modified and deleted rows to the server in one call, and
 * BindGrid then reloads everything and resets the mode to browse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 手持设备登记
    /// </summary>
    public class FrmHandheldDeviceRegist : BaseFrm
    {
        #region 自动生成

        /// <summary>
        /// Starts with no columns, so Add loads it through BindGrid first. BindGrid later replaces
        /// this instance with the server's table, so any reference taken before a reload points at
        /// a stale table.
        /// </summary>
        private DataTable dt_data = new DataTable("T_BASE_EQUIPMENT");
        private DataTable dt_clone = new DataTable();
        /// <summary>
        /// Local site list loaded in the Load handler. It feeds both site pickers, and txt_Leave
        /// uses it to turn a site name into its CENTER_NAME.
        /// </summary>
        private DataTable dt_Site = new DataTable();
        /// <summary>
        /// Edit mode shared by the toolbar methods and event handlers. txt_Leave writes into addRow
        /// only when flag is not 0. FocusedRowChanged refreshes the detail panel only when flag is
        /// 0, so moving around the grid cannot overwrite unsaved edits.
        /// </summary>
        private int flag = 0;
        private string frmFullName = string.Empty;
        private string FFinceSite = string.Empty;
        /// <summary>
        /// Target of the detail editors: a freshly added row in add mode, or the focused existing
        /// row in modify mode. It is null in browse mode.
        /// </summary>
        private System.Data.DataRow addRow = null; 

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_MachineCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_Factory;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_Model;
        private DevExpress.XtraEditors.LabelControl lbl_ID;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DeviceType;
        private DevExpress.XtraGrid.GridControl gc_HandheldDevice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_HandheldDevice;
        private DevExpress.XtraGrid.Columns.GridColumn EM_ID;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn EQ_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn EQ_PCTAG;
        private DevExpress.XtraGrid.Columns.GridColumn EQ_XH;
        private DevExpress.XtraGrid.Columns.GridColumn EQ_DISPATCH_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn EQ_FACTORY;
        private DevExpress.XtraGrid.Columns.GridColumn EQ_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// The query picker only supplies the SITE_NAME filter to BindGrid. The two detail pickers
        /// are bound to columns through their Tag like the text editors.
        /// </summary>
        private CurButtonEdit ube_QuerySite;
        private CurButtonEdit ube_SalesMan;
        private CurButtonEdit ube_Site;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls. Data is loaded by the Load handler and by BindGrid.
        /// </summary>
        public FrmHandheldDeviceRegist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads lookup tables from the local SQLite store, not the server. Site rows with
        /// UPDATESTATUS 1 are excluded. If a table comes back empty, its pickers are left
        /// unconfigured.
        /// </summary>
        private void FrmHandheldDeviceRegist_Load(object sender, EventArgs e)
        {
            SQLiteBusiness sqlitehelper = new SQLiteBusiness();
            dt_Site = sqlitehelper.GetSqliteData("T_BASE_SITE", " and UPDATESTATUS!=1");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                // Both site pickers share the same DataTable instance and column configuration:
                // they show SE_NAME and search by name or code.
                foreach (CurButtonEdit ube in new CurButtonEdit[] { ube_QuerySite, ube_Site })
                {
                    ube.SourceData = dt_Site;
                    ube.Showtextcolumn = "SE_NAME";
                    ube.Searchcolumn = "SE_NAME,SE_CODE";
                    ube.Config = new Dictionary<string, string> { { "网点编号", "SE_CODE" }, { "网点名称", "SE_NAME" } };
                }
            }
            DataTable dt_employee = sqlitehelper.GetSqliteData("TAB_EMPLOYEE");
            if (Utility.GetRowCount(dt_employee) > 0)
            {
                ube_SalesMan.SetButtonEditConfig(dt_employee, LocalDataType.TAB_EMPLOYEE);
            }
        }

        #region 控制区方法
        /// <summary>
        /// 控制工具栏-增加
        /// </summary>
        public override void Add()
        {
            // Without columns, NewRow would yield a row with no EQ_TYPE column and the assignments
            // below would throw, so the table is loaded first.
            if (dt_data.Columns.Count == 0)
            {
                BindGrid();
            }
            // Set before the row exists so txt_Leave starts writing into it.
            flag = 1;
            addRow = dt_data.NewRow();
            // The device type is taken from the combo, which the clearing loop below skips.
            // BL_OPEN "1" matches the grid check editor's ValueChecked, so the new row shows as
            // enabled.
            addRow["EQ_TYPE"] = cb_DeviceType.Text;
            addRow["BL_OPEN"] = "1";
            addRow["OPT_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            addRow["OPT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            addRow["OPT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Adding the row now makes it visible in the grid and puts it in state Added for Save.
            // Because flag is already 1, the focus change from MoveLast does not trigger
            // ShowDetail.
            dt_data.Rows.Add(addRow);
            gv_HandheldDevice.MoveLast();
            // Clearing text does not touch addRow, since values reach the row only in txt_Leave. A
            // field the user never enters and leaves stays DBNull in the new row.
            foreach (Control control in pc_Detail.Controls)
            {
                if (control is TextEdit && !(control is ComboBoxEdit))
                {
                    control.Text = "";
                }
            }
            ube_Site.Focus();
        }

        /// <summary>
        /// 控制工具栏-修改
        /// </summary>
        public override void Modify()
        {
            // Editing works in place on the grid's own row, so each Leave changes it to state
            // Modified.
            addRow = gv_HandheldDevice.GetFocusedDataRow();
            if (addRow == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            // Mode 2 freezes the detail panel against focus changes until Save, Revocation or
            // BindGrid resets it.
            flag = 2;
            ShowDetail();
            ube_Site.Focus();
        }

        /// <summary>
        /// 控制工具栏-撤销
        /// </summary>
        public override void Revocation()
        {
            // Undoes every unsaved change in the table, not just the last action. Added rows
            // disappear, and modified and deleted rows return to their loaded values.
            dt_data.RejectChanges();
            flag = 0;
            addRow = null;
            ShowDetail();
        }

        /// <summary>
        /// 控制工具栏-删除
        /// </summary>
        public override void Delete()
        {
            DataRow dr = gv_HandheldDevice.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // Only marks the row. It is sent on the next Save, and Revocation can still
                // restore it.
                dr.Delete();
                flag = 3;
                return;
            }
            // Reached when the user cancels the confirmation.
            Istool = false;
        }

        /// <summary>
        /// 控制工具栏-查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        #endregion

        #region 辅助区方法
        /// <summary>
        /// 提交前控件验证
        /// </summary>
        /// <returns></returns>
        public bool Valid()
        {
            return true;
        }

        /// <summary>
        /// 控制工具栏-保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Valid is consulted only in add or modify mode, not for a pending delete.
                if ((flag == 1 || flag == 2) && !Valid())
                {
                    Istool = false;
                    return;
                }
                DataSet ds_save = new DataSet();
                // GetChanges returns null when no row has that state. Otherwise it returns a copy,
                // so renaming these tables does not affect dt_data.
                DataTable dt_added = dt_data.GetChanges(DataRowState.Added);
                DataTable dt_modified = dt_data.GetChanges(DataRowState.Modified);
                DataTable dt_deleted = dt_data.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_added) > 0)
                {
                    dt_added.TableName = "T_BASE_EQUIPMENT_ADD";
                    ds_save.Tables.Add(dt_added);
                }
                if (Utility.GetRowCount(dt_modified) > 0)
                {
                    dt_modified.TableName = "T_BASE_EQUIPMENT_UPT";
                    ds_save.Tables.Add(dt_modified);
                }
                if (Utility.GetRowCount(dt_deleted) > 0)
                {
                    // Deleted rows have no current values to read. Rejecting changes on the copy
                    // restores their original values, so the deleted rows' fields can be
                    // serialized.
                    dt_deleted.RejectChanges();
                    dt_deleted.TableName = "T_BASE_EQUIPMENT_DEL";
                    ds_save.Tables.Add(dt_deleted);
                }
                if (ds_save.Tables.Count == 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                // The server tells the three sets apart by table name (_ADD, _UPT, _DEL). On
                // success BindGrid replaces dt_data, dropping local change tracking. On failure
                // dt_data keeps its pending changes, so the user can retry or revoke.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveT_BASE_EQUIPMENT, JsonConvertHelper.MassDataSetConvertJson(ds_save));
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BindGrid();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("手持设备登记保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 列表查询
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // A blank query box sends an empty filter, which requests all records.
                if (!string.IsNullOrWhiteSpace(ube_QuerySite.Text))
                {
                    dic.Add("SITE_NAME", ube_QuerySite.Text.Trim());
                }
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryT_BASE_EQUIPMENT, JsonConvertHelper.DicToTableJson(dic, "T_BASE_EQUIPMENT_QRY"));
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // The server table becomes the grid source. Resetting flag and addRow returns the
                // form to browse mode, so a Save or query always ends any edit in progress.
                dt_data = ds.Tables[0];
                gc_HandheldDevice.DataSource = dt_data;
                flag = 0;
                addRow = null;
                ShowDetail();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("手持设备登记查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 离开编辑框时将输入值写入新增行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Leave(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.TextEdit txtbox = (DevExpress.XtraEditors.TextEdit)sender;
            // Browse mode ignores Leave entirely, so editors can be tabbed through without
            // touching data.
            if (this.flag != 0 && addRow != null)
            {

                if ("ube_Site".Equals(txtbox.Name) && Utility.GetRowCount(dt_Site) > 0)
                {
                    // An exact match on the site name. Quotes are doubled for the Select filter
                    // syntax, so A'B becomes 'A''B'. If nothing matches, CENTER_NAME keeps its
                    // previous value.
                    DataRow[] dr = dt_Site.Select(" SE_NAME='" + txtbox.Text.Trim().Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        addRow["CENTER_NAME"] = dr[0]["SE_BLFENAME"].ToString();
                    }
                }
                // Every control wired to this handler has a Tag naming a dt_data column. A control
                // without a Tag would throw here.
                addRow[txtbox.Tag.ToString()] = txtbox.Text.Trim();
            }
        }

        private void gv_HandheldDevice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // In add or modify mode the editors hold the user's input and must not be refilled.
            if (flag == 0)
            {
                ShowDetail();
            }
        }

        public void ShowDetail()
        {
            // With no focused row, such as an empty result, the editors keep whatever they showed
            // before.
            DataRow dr = gv_HandheldDevice.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            foreach (Control control in pc_Detail.Controls)
            {
                // Only editors whose Tag names an existing column are filled. DBNull values
                // display as an empty string.
                if (control is TextEdit && control.Tag != null && dr.Table.Columns.Contains(control.Tag.ToString()))
                {
                    control.Text = dr[control.Tag.ToString()].ToString();
                }
            }
        }

        #endregion

        private void ube_Site_TextChanged(object sender, EventArgs e) 
        {
        }

        private void FrmHandheldDeviceRegist_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 序号升序绘制
        /// </summary>
        private void gv_HandheldDevice_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so the first data row shows 1.
            if (e.Info.IsRowIndicator)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 排序结束后定位到首行
        /// </summary>
        private void gv_HandheldDevice_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus jumps to the first row. In browse mode this also refreshes the
            // detail panel through FocusedRowChanged.
            if (sender != null && sender is GridView)
            {
                GridView gv = sender as GridView;
                gv.MoveFirst();
            }
        }

        private void FrmHandheldDeviceRegist_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        #region 自动生成
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ube_QuerySite = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.ube_SalesMan = new CurButtonEdit();
            this.ube_Site = new CurButtonEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MachineCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Factory = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Model = new DevExpress.XtraEditors.TextEdit();
            this.lbl_ID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_DeviceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gc_HandheldDevice = new DevExpress.XtraGrid.GridControl();
            this.gv_HandheldDevice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.EM_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EQ_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EQ_PCTAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EQ_XH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EQ_DISPATCH_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EQ_FACTORY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EQ_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QuerySite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SalesMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MachineCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Factory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DeviceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HandheldDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_HandheldDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ube_QuerySite);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(912, 40);
            this.panelControl1.TabIndex = 1;
            // 
            // ube_QuerySite
            // 
            this.ube_QuerySite.Config = null;
            this.ube_QuerySite.ConnectTxt = null;
            this.ube_QuerySite.Location = new System.Drawing.Point(68, 9);
            this.ube_QuerySite.Name = "ube_QuerySite";
            this.ube_QuerySite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_QuerySite.Result = null;
            this.ube_QuerySite.Searchcolumn = null;
            this.ube_QuerySite.Showtextcolumn = null;
            this.ube_QuerySite.Size = new System.Drawing.Size(140, 20);
            this.ube_QuerySite.SourceData = null;
            this.ube_QuerySite.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "网点名称";
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.ube_SalesMan);
            this.pc_Detail.Controls.Add(this.ube_Site);
            this.pc_Detail.Controls.Add(this.labelControl12);
            this.pc_Detail.Controls.Add(this.labelControl11);
            this.pc_Detail.Controls.Add(this.labelControl10);
            this.pc_Detail.Controls.Add(this.labelControl9);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.txt_MachineCode);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.labelControl6);
            this.pc_Detail.Controls.Add(this.txt_Remark);
            this.pc_Detail.Controls.Add(this.labelControl8);
            this.pc_Detail.Controls.Add(this.txt_Factory);
            this.pc_Detail.Controls.Add(this.labelControl7);
            this.pc_Detail.Controls.Add(this.txt_Model);
            this.pc_Detail.Controls.Add(this.lbl_ID);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Controls.Add(this.cb_DeviceType);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 40);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(912, 132);
            this.pc_Detail.TabIndex = 2;
            // 
            // ube_SalesMan
            // 
            this.ube_SalesMan.Config = null;
            this.ube_SalesMan.ConnectTxt = null;
            this.ube_SalesMan.Location = new System.Drawing.Point(291, 8);
            this.ube_SalesMan.Name = "ube_SalesMan";
            this.ube_SalesMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SalesMan.Result = null;
            this.ube_SalesMan.Searchcolumn = null;
            this.ube_SalesMan.Showtextcolumn = null;
            this.ube_SalesMan.Size = new System.Drawing.Size(140, 20);
            this.ube_SalesMan.SourceData = null;
            this.ube_SalesMan.TabIndex = 1;
            this.ube_SalesMan.Tag = "EQ_DISPATCH_MAN";
            this.ube_SalesMan.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // ube_Site
            // 
            this.ube_Site.Config = null;
            this.ube_Site.ConnectTxt = null;
            this.ube_Site.Location = new System.Drawing.Point(68, 8);
            this.ube_Site.Name = "ube_Site";
            this.ube_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_Site.Result = null;
            this.ube_Site.Searchcolumn = null;
            this.ube_Site.Showtextcolumn = null;
            this.ube_Site.Size = new System.Drawing.Size(140, 20);
            this.ube_Site.SourceData = null;
            this.ube_Site.TabIndex = 1;
            this.ube_Site.Tag = "SITE_NAME";
            this.ube_Site.TextChanged += new System.EventHandler(this.ube_Site_TextChanged);
            this.ube_Site.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(667, 74);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 284;
            this.labelControl12.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(667, 44);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 284;
            this.labelControl11.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(667, 14);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 284;
            this.labelControl10.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(214, 14);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 284;
            this.labelControl9.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(249, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "业务员";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "网点名称";
            // 
            // txt_MachineCode
            // 
            this.txt_MachineCode.EnterMoveNextControl = true;
            this.txt_MachineCode.Location = new System.Drawing.Point(68, 41);
            this.txt_MachineCode.Name = "txt_MachineCode";
            this.txt_MachineCode.Properties.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.txt_MachineCode.Properties.Appearance.Options.UseBackColor = true;
            this.txt_MachineCode.Properties.MaxLength = 50;
            this.txt_MachineCode.Size = new System.Drawing.Size(363, 20);
            this.txt_MachineCode.TabIndex = 3;
            this.txt_MachineCode.Tag = "EQ_PCTAG";
            this.txt_MachineCode.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "机器码";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(467, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "设备类型";
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(68, 101);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 500;
            this.txt_Remark.Size = new System.Drawing.Size(593, 20);
            this.txt_Remark.TabIndex = 6;
            this.txt_Remark.Tag = "EQ_REMARK";
            this.txt_Remark.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(37, 104);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "备注";
            // 
            // txt_Factory
            // 
            this.txt_Factory.EnterMoveNextControl = true;
            this.txt_Factory.Location = new System.Drawing.Point(68, 71);
            this.txt_Factory.Name = "txt_Factory";
            this.txt_Factory.Properties.MaxLength = 50;
            this.txt_Factory.Size = new System.Drawing.Size(593, 20);
            this.txt_Factory.TabIndex = 5;
            this.txt_Factory.Tag = "EQ_FACTORY";
            this.txt_Factory.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(37, 74);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "厂家";
            // 
            // txt_Model
            // 
            this.txt_Model.EnterMoveNextControl = true;
            this.txt_Model.Location = new System.Drawing.Point(521, 41);
            this.txt_Model.Name = "txt_Model";
            this.txt_Model.Properties.MaxLength = 30;
            this.txt_Model.Size = new System.Drawing.Size(140, 20);
            this.txt_Model.TabIndex = 4;
            this.txt_Model.Tag = "EQ_XH";
            this.txt_Model.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lbl_ID
            // 
            this.lbl_ID.Location = new System.Drawing.Point(667, 13);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(0, 14);
            this.lbl_ID.TabIndex = 0;
            this.lbl_ID.Tag = "";
            this.lbl_ID.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(490, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "型号";
            // 
            // cb_DeviceType
            // 
            this.cb_DeviceType.EditValue = "POS";
            this.cb_DeviceType.EnterMoveNextControl = true;
            this.cb_DeviceType.Location = new System.Drawing.Point(521, 8);
            this.cb_DeviceType.Name = "cb_DeviceType";
            this.cb_DeviceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DeviceType.Properties.Items.AddRange(new object[] {
            "POS",
            "PDA"});
            this.cb_DeviceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DeviceType.Size = new System.Drawing.Size(140, 20);
            this.cb_DeviceType.TabIndex = 2;
            this.cb_DeviceType.Tag = "EQ_TYPE";
            this.cb_DeviceType.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // gc_HandheldDevice
            // 
            this.gc_HandheldDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_HandheldDevice.Location = new System.Drawing.Point(0, 172);
            this.gc_HandheldDevice.MainView = this.gv_HandheldDevice;
            this.gc_HandheldDevice.Name = "gc_HandheldDevice";
            this.gc_HandheldDevice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_HandheldDevice.Size = new System.Drawing.Size(912, 331);
            this.gc_HandheldDevice.TabIndex = 3;
            this.gc_HandheldDevice.TabStop = false;
            this.gc_HandheldDevice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_HandheldDevice});
            // 
            // gv_HandheldDevice
            // 
            this.gv_HandheldDevice.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_HandheldDevice.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_HandheldDevice.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_HandheldDevice.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_HandheldDevice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.EM_ID,
            this.CENTER_NAME,
            this.SITE_NAME,
            this.EQ_TYPE,
            this.EQ_PCTAG,
            this.EQ_XH,
            this.EQ_DISPATCH_MAN,
            this.EQ_FACTORY,
            this.EQ_REMARK,
            this.OPT_DATE,
            this.OPT_MAN,
            this.OPT_SITE,
            this.BL_OPEN});
            this.gv_HandheldDevice.GridControl = this.gc_HandheldDevice;
            this.gv_HandheldDevice.Name = "gv_HandheldDevice";
            this.gv_HandheldDevice.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_HandheldDevice.OptionsBehavior.Editable = false;
            this.gv_HandheldDevice.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_HandheldDevice.OptionsSelection.MultiSelect = true;
            this.gv_HandheldDevice.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_HandheldDevice.OptionsView.ColumnAutoWidth = false;
            this.gv_HandheldDevice.OptionsView.ShowFooter = true;
            this.gv_HandheldDevice.OptionsView.ShowGroupPanel = false;
            this.gv_HandheldDevice.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_HandheldDevice_CustomDrawRowIndicator);
            this.gv_HandheldDevice.EndSorting += new System.EventHandler(this.gv_HandheldDevice_EndSorting);
            this.gv_HandheldDevice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_HandheldDevice_FocusedRowChanged);
            // 
            // EM_ID
            // 
            this.EM_ID.Caption = "EM_ID";
            this.EM_ID.FieldName = "EM_ID";
            this.EM_ID.Name = "EM_ID";
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.MinWidth = 80;
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "记录数：{0}")});
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 127;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.MinWidth = 80;
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 116;
            // 
            // EQ_TYPE
            // 
            this.EQ_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.EQ_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EQ_TYPE.Caption = "设备类型";
            this.EQ_TYPE.FieldName = "EQ_TYPE";
            this.EQ_TYPE.MinWidth = 80;
            this.EQ_TYPE.Name = "EQ_TYPE";
            this.EQ_TYPE.Visible = true;
            this.EQ_TYPE.VisibleIndex = 2;
            this.EQ_TYPE.Width = 100;
            // 
            // EQ_PCTAG
            // 
            this.EQ_PCTAG.AppearanceHeader.Options.UseTextOptions = true;
            this.EQ_PCTAG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EQ_PCTAG.Caption = "机器码";
            this.EQ_PCTAG.FieldName = "EQ_PCTAG";
            this.EQ_PCTAG.MinWidth = 100;
            this.EQ_PCTAG.Name = "EQ_PCTAG";
            this.EQ_PCTAG.Visible = true;
            this.EQ_PCTAG.VisibleIndex = 3;
            this.EQ_PCTAG.Width = 142;
            // 
            // EQ_XH
            // 
            this.EQ_XH.AppearanceHeader.Options.UseTextOptions = true;
            this.EQ_XH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EQ_XH.Caption = "型号";
            this.EQ_XH.FieldName = "EQ_XH";
            this.EQ_XH.MinWidth = 80;
            this.EQ_XH.Name = "EQ_XH";
            this.EQ_XH.Visible = true;
            this.EQ_XH.VisibleIndex = 4;
            this.EQ_XH.Width = 120;
            // 
            // EQ_DISPATCH_MAN
            // 
            this.EQ_DISPATCH_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.EQ_DISPATCH_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EQ_DISPATCH_MAN.Caption = "业务员";
            this.EQ_DISPATCH_MAN.FieldName = "EQ_DISPATCH_MAN";
            this.EQ_DISPATCH_MAN.MinWidth = 80;
            this.EQ_DISPATCH_MAN.Name = "EQ_DISPATCH_MAN";
            this.EQ_DISPATCH_MAN.Visible = true;
            this.EQ_DISPATCH_MAN.VisibleIndex = 5;
            this.EQ_DISPATCH_MAN.Width = 100;
            // 
            // EQ_FACTORY
            // 
            this.EQ_FACTORY.AppearanceHeader.Options.UseTextOptions = true;
            this.EQ_FACTORY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EQ_FACTORY.Caption = "厂家";
            this.EQ_FACTORY.FieldName = "EQ_FACTORY";
            this.EQ_FACTORY.MinWidth = 100;
            this.EQ_FACTORY.Name = "EQ_FACTORY";
            this.EQ_FACTORY.Visible = true;
            this.EQ_FACTORY.VisibleIndex = 6;
            this.EQ_FACTORY.Width = 131;
            // 
            // EQ_REMARK
            // 
            this.EQ_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.EQ_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EQ_REMARK.Caption = "备注";
            this.EQ_REMARK.FieldName = "EQ_REMARK";
            this.EQ_REMARK.MinWidth = 150;
            this.EQ_REMARK.Name = "EQ_REMARK";
            this.EQ_REMARK.Visible = true;
            this.EQ_REMARK.VisibleIndex = 7;
            this.EQ_REMARK.Width = 150;
            // 
            // OPT_DATE
            // 
            this.OPT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_DATE.Caption = "登记时间";
            this.OPT_DATE.FieldName = "OPT_DATE";
            this.OPT_DATE.MinWidth = 130;
            this.OPT_DATE.Name = "OPT_DATE";
            this.OPT_DATE.Visible = true;
            this.OPT_DATE.VisibleIndex = 8;
            this.OPT_DATE.Width = 130;
            // 
            // OPT_MAN
            // 
            this.OPT_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_MAN.Caption = "登记人";
            this.OPT_MAN.FieldName = "OPT_MAN";
            this.OPT_MAN.MinWidth = 80;
            this.OPT_MAN.Name = "OPT_MAN";
            this.OPT_MAN.Visible = true;
            this.OPT_MAN.VisibleIndex = 9;
            this.OPT_MAN.Width = 100;
            // 
            // OPT_SITE
            // 
            this.OPT_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_SITE.Caption = "登记网点";
            this.OPT_SITE.FieldName = "OPT_SITE";
            this.OPT_SITE.MinWidth = 80;
            this.OPT_SITE.Name = "OPT_SITE";
            this.OPT_SITE.Visible = true;
            this.OPT_SITE.VisibleIndex = 10;
            this.OPT_SITE.Width = 100;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.AppearanceCell.Options.UseTextOptions = true;
            this.BL_OPEN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_OPEN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_OPEN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.MinWidth = 50;
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 11;
            this.BL_OPEN.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // FrmHandheldDeviceRegist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 503);
            this.Controls.Add(this.gc_HandheldDevice);
            this.Controls.Add(this.pc_Detail);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmHandheldDeviceRegist";
            this.Text = "手持设备登记";
            this.Activated += new System.EventHandler(this.FrmHandheldDeviceRegist_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHandheldDeviceRegist_FormClosed);
            this.Load += new System.EventHandler(this.FrmHandheldDeviceRegist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QuerySite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SalesMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MachineCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Factory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DeviceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HandheldDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_HandheldDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
