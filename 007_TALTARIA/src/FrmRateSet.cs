/*
 * Shows rate records fetched from a server in a read-only grid and lets the user add, modify or
 * delete one through the detail editors above it. The `flag` field links the steps: Add, Modify
 * and Delete set it, Save reads it to choose what JSON to send, and BindGrid resets it to 0 after
 * a successful save. Detail editors are matched to data columns by their Tag, both when a row is
 * shown and when the save payload is built. The four site pickers draw their choices from a local
 * SQLite table read once at load.
 */
#region 命名空间 VS类库

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

#endregion
namespace TALTARIA
{
    public class FrmRateSet : BaseFrm
    {
        #region 全局变量定义
        /// <summary>
        /// Grid data source, replaced on every BindGrid; Delete only marks rows in it as Deleted,
        /// so Save can later pull them out with GetChanges.
        /// </summary>
        private System.Data.DataTable dt_Rate = new System.Data.DataTable();
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraEditors.TextEdit txt_SendSite_RADIO4;
        private DevExpress.XtraEditors.TextEdit txt_SendCenter_RADIO3;
        private DevExpress.XtraEditors.TextEdit txt_Center_RADIO2;
        private DevExpress.XtraEditors.TextEdit txt_Site_RADIO1;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn RADIO2;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn RADIO3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn RADIO1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn RADIO4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn TR_ID;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_RateSet;
        private DevExpress.XtraGrid.GridControl gc_RateSet;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gc_Control;
        private CurButtonEdit ubtn_DISPATCH_SITE;
        private CurButtonEdit ubtn_DISPATCH_CENTER;
        private CurButtonEdit ubtn_SEND_CENTER;
        private CurButtonEdit ubtn_SEND_SITE;
        /// <summary>
        /// Delete also sets 3 (deletion pending), and BindGrid resets it to 0, which Save treats as
        /// nothing to save.
        /// </summary>
        private int flag = 0;//标识是修改 还是新增（1是新增、2是修改）
        /// <summary>
        /// Site lookup rows from the local table; the same table is shared by all four picker
        /// controls.
        /// </summary>
        private DataSet ds_site = new DataSet();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #endregion

        #region 构造函数
        //默认构造函数
        public FrmRateSet()
        {
            InitializeComponent();
        }
        #endregion
        #region 继承方法
        //窗体加载
        private void FrmRateSet_Load(object sender, EventArgs e)
        {

            try
            {
                // Rows whose UPDATESTATUS is 1 are excluded; if nothing comes back, the pickers
                // are left without source data and loading continues.
                ds_site = sqlitehelper.GetSqliteDataSet("T_BASE_SITE", "and UPDATESTATUS!=1");
                if (ds_site != null && ds_site.Tables.Count > 0 && ds_site.Tables[0].Rows.Count > 0)
                {
                    // All four pickers show SE_NAME, search on both name and code, and list the
                    // same two columns in their popup.
                    foreach (CurButtonEdit ubtn in new CurButtonEdit[] { ubtn_SEND_SITE, ubtn_SEND_CENTER, ubtn_DISPATCH_CENTER, ubtn_DISPATCH_SITE })
                    {
                        ubtn.SourceData = ds_site.Tables[0];
                        ubtn.Showtextcolumn = "SE_NAME";
                        ubtn.Searchcolumn = "SE_NAME,SE_CODE";
                        ubtn.Config = new Dictionary<string, string> { { "网点编号", "SE_CODE" }, { "网点名称", "SE_NAME" } };
                    }
                }
            }
            catch
            {
                // Lookup failures are ignored so the grid below still loads.
                ;
            }

            // The grid is bound before the editors are locked, so the first row's values show in
            // disabled editors until Add or Modify is chosen.
            BindGrid();//绑定grid表格
            IsReadOnly();
            // Makes room for the one-based row numbers drawn in gv_RateSet_CustomDrawRowIndicator.
            gv_RateSet.IndicatorWidth = 30;////////显示行号时设定行号宽度
        }
        //绑定Grid
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // An empty parameter dictionary is wrapped in the query table name and sent as the
                // request.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryT_BASE_TRANSRADIO, JsonConvertHelper.DicToTableJson(dic, "T_BASE_TRANSRADIO_QRY"));
                // On failure the old dt_Rate and flag stay as they were.
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                dt_Rate = ds.Tables[0];
                gc_RateSet.DataSource = dt_Rate;
                // Must be cleared before ShowDetail, which does nothing while flag is 1; otherwise
                // a reload after an add would leave the editors unfilled.
                flag = 0;
                ShowDetail();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("比率设置查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //添加
        public override void Add()
        {
            // Clear fills the ratio boxes with defaults (0.2, 0.7, 0.1, 0) and empties the four
            // pickers before they are enabled.
            Clear();
            IsNotReadOnly();
            flag = 1;
        }
        //修改
        public override void Modify()
        {
            // The editors keep the focused row's values; Save takes TR_ID from whichever row is
            // focused when it runs.
            IsNotReadOnly();
            flag = 2;
        }
        //删除
        public override void Delete()
        {
            // Uses the first selected row, which may differ from the focused row shown in the
            // editors when several are selected.
            DataRow row = GetGridRow();
            if (row == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // Only marks the row in dt_Rate; nothing reaches the server until Save. Several
                // Deletes before one Save accumulate, since all marked rows are collected
                // together.
                row.Delete();
                flag = 3;
                return;
            }
            Istool = false;
        }
        //保存
        public override void Save()
        {
            try
            {
                string json = string.Empty;
                // Returns a separate table holding only rows in the Deleted state, so changes to
                // it leave dt_Rate untouched.
                DataTable dt_deleted = dt_Rate.GetChanges(DataRowState.Deleted);
                // If flag is 3 but no deleted rows exist, neither branch matches and the "nothing
                // changed" message is shown.
                if (flag == 3 && Utility.GetRowCount(dt_deleted) > 0)
                {
                    // A Deleted row's values cannot be read, so rejecting changes on the copy
                    // restores them for serialising, including TR_ID.
                    dt_deleted.RejectChanges();
                    json = JsonConvertHelper.DicToTableJson(dt_deleted, "T_BASE_TRANSRADIO_DEL");
                }
                else if (flag == 1 || flag == 2)
                {
                    if (!IfTextBool())
                    {
                        Istool = false;
                        return;
                    }
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Each TextEdit in the detail panel with a Tag adds an entry, for example Tag
                    // "RADIO1" with text " 0.2 " gives RADIO1 = "0.2".
                    foreach (Control control in gc_Control.Controls)
                    {
                        if (control is TextEdit && control.Tag != null)
                        {
                            dic[control.Tag.ToString()] = control.Text.Trim();
                        }
                    }
                    if (flag == 2)
                    {
                        // With no focused row, TR_ID is sent as an empty string.
                        DataRow row = gv_RateSet.GetFocusedDataRow();
                        dic["TR_ID"] = row == null ? "" : row["TR_ID"].ToString();
                    }
                    // The table name inside the JSON tells the single save method whether this is
                    // an add or an update.
                    json = JsonConvertHelper.DicToTableJson(dic, flag == 1 ? "T_BASE_TRANSRADIO_ADD" : "T_BASE_TRANSRADIO_UPT");
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                // The same server method receives delete, add and update payloads.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveT_BASE_TRANSRADIO, json);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    IsReadOnly();
                    // Reloading resets flag to 0, so pressing Save again right away reports that
                    // nothing changed.
                    BindGrid();
                }
                else
                {
                    // On failure flag and the editors stay as they are, so the user can correct
                    // the values and save again.
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("比率设置保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 自定义方法
        //判断数据是否可以保存
        private bool IfTextBool()
        {
            // The pickers are checked in screen order and only the first empty one gets focus; the
            // ratio boxes are validated on Leave instead of here.
            if (string.IsNullOrWhiteSpace(ubtn_SEND_SITE.Text))
            {
                XtraMessageBox.Show("请输入寄件站点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ubtn_SEND_SITE.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(ubtn_SEND_CENTER.Text))
            {
                XtraMessageBox.Show("请输入寄件中心！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ubtn_SEND_CENTER.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(ubtn_DISPATCH_CENTER.Text))
            {
                XtraMessageBox.Show("请输入派件中心！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ubtn_DISPATCH_CENTER.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(ubtn_DISPATCH_SITE.Text))
            {
                XtraMessageBox.Show("请输入派件站点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ubtn_DISPATCH_SITE.Focus();
                return false;
            }
            return true;
        }

        //显示详细数据
        public void ShowDetail()
        {
            DataRow row = gv_RateSet.GetFocusedDataRow();
            // While adding, focus changes in the grid must not overwrite the values being entered.
            if (row == null || flag == 1)
            {
                return;
            }
            foreach (Control control in gc_Control.Controls)
            {
                // Only editors whose Tag names an existing column are filled, so a Tag without a
                // matching column is skipped and does not cause a lookup error.
                if (control is TextEdit && control.Tag != null && row.Table.Columns.Contains(control.Tag.ToString()))
                {
                    control.Text = row[control.Tag.ToString()].ToString();
                }
            }
        }
        //设置不可编辑
        public void IsReadOnly()
        {
            // The grid itself is never editable, so these eight editors are the only input and are
            // locked whenever no add or modify is in progress.
            ubtn_DISPATCH_CENTER.Enabled = false;
            ubtn_DISPATCH_SITE.Enabled = false;
            ubtn_SEND_CENTER.Enabled = false;
            ubtn_SEND_SITE.Enabled = false;
            this.txt_Center_RADIO2.Enabled = false;
            this.txt_SendCenter_RADIO3.Enabled = false;
            this.txt_SendSite_RADIO4.Enabled = false;
            this.txt_Site_RADIO1.Enabled = false;
        }
        //设置可编辑
        public void IsNotReadOnly()
        {
            ubtn_DISPATCH_CENTER.Enabled = true;
            ubtn_DISPATCH_SITE.Enabled = true;
            ubtn_SEND_CENTER.Enabled = true;
            ubtn_SEND_SITE.Enabled = true;
            this.txt_Center_RADIO2.Enabled = true;
            this.txt_SendCenter_RADIO3.Enabled = true;
            this.txt_SendSite_RADIO4.Enabled = true;
            this.txt_Site_RADIO1.Enabled = true;
        }
        // 清除详细数据
        public void Clear()
        {
            ubtn_DISPATCH_CENTER.Text = "";
            ubtn_DISPATCH_SITE.Text = "";
            ubtn_SEND_CENTER.Text = "";
            ubtn_SEND_SITE.Text = "";
            this.txt_Center_RADIO2.Text = "0.7";
            this.txt_SendCenter_RADIO3.Text = "0.1";
            this.txt_SendSite_RADIO4.Text = "0";
            this.txt_Site_RADIO1.Text = "0.2";
        }
        //得到Grid选择的一行
        public DataRow GetGridRow()
        {
            // The grid allows multi-row selection, so this picks the lowest entry returned by
            // GetSelectedRows, or null when nothing is selected.
            if (gv_RateSet.SelectedRowsCount > 0)
            {
                int intSelect = gv_RateSet.GetSelectedRows()[0];
                return gv_RateSet.GetDataRow(intSelect);
            }
            else
                return null;
        }
        #endregion
        #region 事件
        //显示行号
        private void gv_RateSet_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at 0, so the first data row is labelled 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        //Grid选择不同
        private void gv_RateSet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the detail editors in step with the focused row, except in add mode.
            ShowDetail();//显示详细数据
        }


        /// <summary>
        /// Accepts values greater than 0 and less than 10; anything else, for example "abc", "0" or
        /// "10", is replaced with 0.5, focus returns to the box and a warning is shown.
        /// </summary>
        private void txt_Site_RADIO1_Leave(object sender, EventArgs e)
        {
            decimal decSite_RADIO1 = 0m;
            if (!decimal.TryParse(this.txt_Site_RADIO1.Text.Trim(), out decSite_RADIO1))
            {
                this.txt_Site_RADIO1.Text = "0.5";
                this.txt_Site_RADIO1.Focus();
                XtraMessageBox.Show("输入寄件站点比率格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO1 <= 0m)
            {
                this.txt_Site_RADIO1.Text = "0.5";
                this.txt_Site_RADIO1.Focus();
                XtraMessageBox.Show("输入寄件站点比率不能小于或等于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO1 >= 10m)
            {
                this.txt_Site_RADIO1.Text = "0.5";
                this.txt_Site_RADIO1.Focus();
                XtraMessageBox.Show("输入寄件站点比率不能大于或等于10！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }


        /// <summary>
        /// Same rule as RADIO1: the value must be greater than 0 and less than 10, or it becomes
        /// 0.5.
        /// </summary>
        private void txt_Center_RADIO2_Leave(object sender, EventArgs e)
        {
            decimal decSite_RADIO2 = 0m;
            if (!decimal.TryParse(this.txt_Center_RADIO2.Text.Trim(), out decSite_RADIO2))
            {
                this.txt_Center_RADIO2.Text = "0.5";
                this.txt_Center_RADIO2.Focus();
                XtraMessageBox.Show("输入寄件中心比率格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO2 <= 0m)
            {
                this.txt_Center_RADIO2.Text = "0.5";
                this.txt_Center_RADIO2.Focus();
                XtraMessageBox.Show("输入寄件中心比率不能小于或等于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO2 >= 10m)
            {
                this.txt_Center_RADIO2.Text = "0.5";
                this.txt_Center_RADIO2.Focus();
                XtraMessageBox.Show("输入寄件中心比率不能大于或等于10！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Same rule as RADIO1: the value must be greater than 0 and less than 10, or it becomes
        /// 0.5.
        /// </summary>
        private void txt_SendCenter_RADIO3_Leave(object sender, EventArgs e)
        {
            decimal decSite_RADIO3 = 0m;
            if (!decimal.TryParse(this.txt_SendCenter_RADIO3.Text.Trim(), out decSite_RADIO3))
            {
                this.txt_SendCenter_RADIO3.Text = "0.5";
                this.txt_SendCenter_RADIO3.Focus();
                XtraMessageBox.Show("输入派件中心比率格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO3 <= 0m)
            {
                this.txt_SendCenter_RADIO3.Text = "0.5";
                this.txt_SendCenter_RADIO3.Focus();
                XtraMessageBox.Show("输入派件中心比率不能小于或等于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO3 >= 10m)
            {
                this.txt_SendCenter_RADIO3.Text = "0.5";
                this.txt_SendCenter_RADIO3.Focus();
                XtraMessageBox.Show("输入派件中心比率不能大于或等于10！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }


        /// <summary>
        /// Unlike the other three, 0 is accepted here, matching the default of 0 set by Clear;
        /// "-0.1" or "10" is replaced with 0.5.
        /// </summary>
        private void txt_SendSite_RADIO4_Leave(object sender, EventArgs e)
        {
            decimal decSite_RADIO4 = 0m;
            if (!decimal.TryParse(this.txt_SendSite_RADIO4.Text.Trim(), out decSite_RADIO4))
            {
                this.txt_SendSite_RADIO4.Text = "0.5";
                this.txt_SendSite_RADIO4.Focus();
                XtraMessageBox.Show("输入派件站点比率格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO4 < 0m)
            {
                this.txt_SendSite_RADIO4.Text = "0.5";
                this.txt_SendSite_RADIO4.Focus();
                XtraMessageBox.Show("输入派件站点比率不能小于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (decSite_RADIO4 >= 10m)
            {
                this.txt_SendSite_RADIO4.Text = "0.5";
                this.txt_SendSite_RADIO4.Focus();
                XtraMessageBox.Show("输入派件站点比率不能大于或等于10！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        #endregion

        #region 设计器
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; base disposal runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_SendSite_RADIO4 = new DevExpress.XtraEditors.TextEdit();
            this.txt_SendCenter_RADIO3 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Center_RADIO2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Site_RADIO1 = new DevExpress.XtraEditors.TextEdit();
            this.SEND_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RADIO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RADIO3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.RADIO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.RADIO4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gv_RateSet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TR_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_RateSet = new DevExpress.XtraGrid.GridControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Control = new DevExpress.XtraEditors.GroupControl();
            this.ubtn_SEND_SITE = new CurButtonEdit();
            this.ubtn_SEND_CENTER = new CurButtonEdit();
            this.ubtn_DISPATCH_CENTER = new CurButtonEdit();
            this.ubtn_DISPATCH_SITE = new CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendSite_RADIO4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendCenter_RADIO3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Center_RADIO2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Site_RADIO1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_RateSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_RateSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Control)).BeginInit();
            this.gc_Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DISPATCH_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DISPATCH_SITE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件站点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SEND_SITE", "记录数:{0}")});
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 0;
            this.SEND_SITE.Width = 100;
            // 
            // txt_SendSite_RADIO4
            // 
            this.txt_SendSite_RADIO4.Location = new System.Drawing.Point(745, 73);
            this.txt_SendSite_RADIO4.Name = "txt_SendSite_RADIO4";
            this.txt_SendSite_RADIO4.Size = new System.Drawing.Size(140, 20);
            this.txt_SendSite_RADIO4.TabIndex = 15;
            this.txt_SendSite_RADIO4.Tag = "RADIO4";
            this.txt_SendSite_RADIO4.Leave += new System.EventHandler(this.txt_SendSite_RADIO4_Leave);
            // 
            // txt_SendCenter_RADIO3
            // 
            this.txt_SendCenter_RADIO3.Location = new System.Drawing.Point(520, 74);
            this.txt_SendCenter_RADIO3.Name = "txt_SendCenter_RADIO3";
            this.txt_SendCenter_RADIO3.Size = new System.Drawing.Size(140, 20);
            this.txt_SendCenter_RADIO3.TabIndex = 14;
            this.txt_SendCenter_RADIO3.Tag = "RADIO3";
            this.txt_SendCenter_RADIO3.Leave += new System.EventHandler(this.txt_SendCenter_RADIO3_Leave);
            // 
            // txt_Center_RADIO2
            // 
            this.txt_Center_RADIO2.Location = new System.Drawing.Point(292, 74);
            this.txt_Center_RADIO2.Name = "txt_Center_RADIO2";
            this.txt_Center_RADIO2.Size = new System.Drawing.Size(140, 20);
            this.txt_Center_RADIO2.TabIndex = 13;
            this.txt_Center_RADIO2.Tag = "RADIO2";
            this.txt_Center_RADIO2.Leave += new System.EventHandler(this.txt_Center_RADIO2_Leave);
            // 
            // txt_Site_RADIO1
            // 
            this.txt_Site_RADIO1.Location = new System.Drawing.Point(66, 74);
            this.txt_Site_RADIO1.Name = "txt_Site_RADIO1";
            this.txt_Site_RADIO1.Size = new System.Drawing.Size(140, 20);
            this.txt_Site_RADIO1.TabIndex = 12;
            this.txt_Site_RADIO1.Tag = "RADIO1";
            this.txt_Site_RADIO1.Leave += new System.EventHandler(this.txt_Site_RADIO1_Leave);
            // 
            // SEND_CENTER
            // 
            this.SEND_CENTER.Caption = "寄件中心";
            this.SEND_CENTER.FieldName = "SEND_CENTER";
            this.SEND_CENTER.Name = "SEND_CENTER";
            this.SEND_CENTER.Visible = true;
            this.SEND_CENTER.VisibleIndex = 2;
            this.SEND_CENTER.Width = 100;
            // 
            // RADIO2
            // 
            this.RADIO2.AppearanceCell.Options.UseTextOptions = true;
            this.RADIO2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RADIO2.Caption = "寄件中心所占比率 ";
            this.RADIO2.FieldName = "RADIO2";
            this.RADIO2.Name = "RADIO2";
            this.RADIO2.Visible = true;
            this.RADIO2.VisibleIndex = 3;
            this.RADIO2.Width = 120;
            // 
            // DISPATCH_CENTER
            // 
            this.DISPATCH_CENTER.Caption = "派件中心";
            this.DISPATCH_CENTER.FieldName = "DISPATCH_CENTER";
            this.DISPATCH_CENTER.Name = "DISPATCH_CENTER";
            this.DISPATCH_CENTER.Visible = true;
            this.DISPATCH_CENTER.VisibleIndex = 4;
            this.DISPATCH_CENTER.Width = 100;
            // 
            // RADIO3
            // 
            this.RADIO3.AppearanceCell.Options.UseTextOptions = true;
            this.RADIO3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RADIO3.Caption = "派件中心所占比率";
            this.RADIO3.FieldName = "RADIO3";
            this.RADIO3.Name = "RADIO3";
            this.RADIO3.Visible = true;
            this.RADIO3.VisibleIndex = 5;
            this.RADIO3.Width = 120;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(694, 77);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "所占比率";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(694, 42);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "派件站点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(468, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "所占比率";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(468, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "派件中心";
            // 
            // RADIO1
            // 
            this.RADIO1.AppearanceCell.Options.UseTextOptions = true;
            this.RADIO1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RADIO1.Caption = "寄件站点所占比率";
            this.RADIO1.FieldName = "RADIO1";
            this.RADIO1.Name = "RADIO1";
            this.RADIO1.Visible = true;
            this.RADIO1.VisibleIndex = 1;
            this.RADIO1.Width = 120;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(241, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "所占比率";
            // 
            // RADIO4
            // 
            this.RADIO4.AppearanceCell.Options.UseTextOptions = true;
            this.RADIO4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RADIO4.Caption = "派件站点所占比率";
            this.RADIO4.FieldName = "RADIO4";
            this.RADIO4.Name = "RADIO4";
            this.RADIO4.Visible = true;
            this.RADIO4.VisibleIndex = 7;
            this.RADIO4.Width = 120;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(241, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "寄件中心";
            // 
            // gv_RateSet
            // 
            this.gv_RateSet.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_RateSet.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_RateSet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TR_ID,
            this.SEND_SITE,
            this.RADIO1,
            this.SEND_CENTER,
            this.RADIO2,
            this.DISPATCH_CENTER,
            this.RADIO3,
            this.DISPATCH_SITE,
            this.RADIO4});
            this.gv_RateSet.GridControl = this.gc_RateSet;
            this.gv_RateSet.Name = "gv_RateSet";
            this.gv_RateSet.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_RateSet.OptionsBehavior.Editable = false;
            this.gv_RateSet.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_RateSet.OptionsSelection.MultiSelect = true;
            this.gv_RateSet.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gv_RateSet.OptionsView.ColumnAutoWidth = false;
            this.gv_RateSet.OptionsView.ShowFooter = true;
            this.gv_RateSet.OptionsView.ShowGroupPanel = false;
            this.gv_RateSet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_RateSet_CustomDrawRowIndicator);
            this.gv_RateSet.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_RateSet_FocusedRowChanged);
            // 
            // TR_ID
            // 
            this.TR_ID.Caption = "TR_ID";
            this.TR_ID.FieldName = "TR_ID";
            this.TR_ID.Name = "TR_ID";
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件站点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 6;
            this.DISPATCH_SITE.Width = 100;
            // 
            // gc_RateSet
            // 
            this.gc_RateSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_RateSet.Location = new System.Drawing.Point(2, 2);
            this.gc_RateSet.MainView = this.gv_RateSet;
            this.gc_RateSet.Name = "gc_RateSet";
            this.gc_RateSet.Size = new System.Drawing.Size(917, 374);
            this.gc_RateSet.TabIndex = 0;
            this.gc_RateSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_RateSet});
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_RateSet);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 117);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(921, 378);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "所占比率";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "寄件站点";
            // 
            // gc_Control
            // 
            this.gc_Control.Controls.Add(this.ubtn_DISPATCH_SITE);
            this.gc_Control.Controls.Add(this.ubtn_DISPATCH_CENTER);
            this.gc_Control.Controls.Add(this.ubtn_SEND_CENTER);
            this.gc_Control.Controls.Add(this.ubtn_SEND_SITE);
            this.gc_Control.Controls.Add(this.txt_SendSite_RADIO4);
            this.gc_Control.Controls.Add(this.txt_SendCenter_RADIO3);
            this.gc_Control.Controls.Add(this.txt_Center_RADIO2);
            this.gc_Control.Controls.Add(this.txt_Site_RADIO1);
            this.gc_Control.Controls.Add(this.labelControl8);
            this.gc_Control.Controls.Add(this.labelControl7);
            this.gc_Control.Controls.Add(this.labelControl6);
            this.gc_Control.Controls.Add(this.labelControl5);
            this.gc_Control.Controls.Add(this.labelControl4);
            this.gc_Control.Controls.Add(this.labelControl3);
            this.gc_Control.Controls.Add(this.labelControl2);
            this.gc_Control.Controls.Add(this.labelControl1);
            this.gc_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Control.Location = new System.Drawing.Point(0, 0);
            this.gc_Control.Name = "gc_Control";
            this.gc_Control.Size = new System.Drawing.Size(921, 117);
            this.gc_Control.TabIndex = 2;
            this.gc_Control.Text = "到付款比率";
            // 
            // ubtn_SEND_SITE
            // 
            this.ubtn_SEND_SITE.Config = null;
            this.ubtn_SEND_SITE.ConnectTxt = null;
            this.ubtn_SEND_SITE.Location = new System.Drawing.Point(66, 39);
            this.ubtn_SEND_SITE.Name = "ubtn_SEND_SITE";
            this.ubtn_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SEND_SITE.Result = null;
            this.ubtn_SEND_SITE.Searchcolumn = null;
            this.ubtn_SEND_SITE.Showtextcolumn = null;
            this.ubtn_SEND_SITE.Size = new System.Drawing.Size(140, 20);
            this.ubtn_SEND_SITE.SourceData = null;
            this.ubtn_SEND_SITE.TabIndex = 16;
            this.ubtn_SEND_SITE.Tag = "SEND_SITE";
            // 
            // ubtn_SEND_CENTER
            // 
            this.ubtn_SEND_CENTER.Config = null;
            this.ubtn_SEND_CENTER.ConnectTxt = null;
            this.ubtn_SEND_CENTER.Location = new System.Drawing.Point(292, 39);
            this.ubtn_SEND_CENTER.Name = "ubtn_SEND_CENTER";
            this.ubtn_SEND_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SEND_CENTER.Result = null;
            this.ubtn_SEND_CENTER.Searchcolumn = null;
            this.ubtn_SEND_CENTER.Showtextcolumn = null;
            this.ubtn_SEND_CENTER.Size = new System.Drawing.Size(140, 20);
            this.ubtn_SEND_CENTER.SourceData = null;
            this.ubtn_SEND_CENTER.TabIndex = 16;
            this.ubtn_SEND_CENTER.Tag = "SEND_CENTER";
            // 
            // ubtn_DISPATCH_CENTER
            // 
            this.ubtn_DISPATCH_CENTER.Config = null;
            this.ubtn_DISPATCH_CENTER.ConnectTxt = null;
            this.ubtn_DISPATCH_CENTER.Location = new System.Drawing.Point(520, 39);
            this.ubtn_DISPATCH_CENTER.Name = "ubtn_DISPATCH_CENTER";
            this.ubtn_DISPATCH_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_DISPATCH_CENTER.Result = null;
            this.ubtn_DISPATCH_CENTER.Searchcolumn = null;
            this.ubtn_DISPATCH_CENTER.Showtextcolumn = null;
            this.ubtn_DISPATCH_CENTER.Size = new System.Drawing.Size(140, 20);
            this.ubtn_DISPATCH_CENTER.SourceData = null;
            this.ubtn_DISPATCH_CENTER.TabIndex = 16;
            this.ubtn_DISPATCH_CENTER.Tag = "DISPATCH_CENTER";
            // 
            // ubtn_DISPATCH_SITE
            // 
            this.ubtn_DISPATCH_SITE.Config = null;
            this.ubtn_DISPATCH_SITE.ConnectTxt = null;
            this.ubtn_DISPATCH_SITE.Location = new System.Drawing.Point(745, 39);
            this.ubtn_DISPATCH_SITE.Name = "ubtn_DISPATCH_SITE";
            this.ubtn_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_DISPATCH_SITE.Result = null;
            this.ubtn_DISPATCH_SITE.Searchcolumn = null;
            this.ubtn_DISPATCH_SITE.Showtextcolumn = null;
            this.ubtn_DISPATCH_SITE.Size = new System.Drawing.Size(140, 20);
            this.ubtn_DISPATCH_SITE.SourceData = null;
            this.ubtn_DISPATCH_SITE.TabIndex = 16;
            this.ubtn_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // FrmRateSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 495);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gc_Control);
            this.Name = "FrmRateSet";
            this.Text = "比率设置";
            this.Load += new System.EventHandler(this.FrmRateSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendSite_RADIO4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendCenter_RADIO3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Center_RADIO2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Site_RADIO1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_RateSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_RateSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Control)).EndInit();
            this.gc_Control.ResumeLayout(false);
            this.gc_Control.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DISPATCH_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DISPATCH_SITE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
