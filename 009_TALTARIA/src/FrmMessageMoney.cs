/*
 * Shows the message balance on two tabs: a summary grid (汇总) and a detail grid (明细). On load,
 * Serach runs BindGrid and then BindGridDetail. Each sends a SELECT through HttpHelper.TransData,
 * stores the result in dt_dep or dt_detail, and binds that table to the CurDataSource that
 * InitializeComponent wires to the matching grid. Failures set Istool to false. Exit checks dt_dep
 * for unsaved changes. Export and the summary double-click both use the selected tab index to pick
 * which grid they act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace TALTARIA
{
    /// <summary>
    /// 短信余额
    /// </summary>
    public class FrmMessageMoney : BaseFrm
    {
     
        /// <summary>
        /// Summary rows bound through curDataSource1. Exit reads this table's pending changes.
        /// </summary>
        DataTable dt_dep = new DataTable();  //初始化主表格内容
        DataTable dt_detail = new DataTable();  //初始化资源列表表格内容
        DataTable dt_HZ = new DataTable();  //初始化资源列表表格内容

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grid_Department1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Department1;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_WAY1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_WAY;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY1;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
         private DevExpress.XtraGrid.Columns.GridColumn PRE_MONEY;
         private DevExpress.XtraGrid.Columns.GridColumn NEXT_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn M_COUNT;
   
        private System.ComponentModel.IContainer components = null;

        public FrmMessageMoney()
        {
            InitializeComponent();
        }

        private void FrmMessageMoney_Load(object sender, EventArgs e)
        {
            Serach();
        }



        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
            BindGridDetail();
        }


        /// <summary>
        /// 绑定表格
        /// </summary>
        public void BindGrid()
        {
            try
            {
                //绑定数据
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Each row gets a literal SITE_NAME and a derived M_COUNT, which is MONEY divided
                // by 0.03 and rounded down. For example, MONEY 10 gives 333.33, floored to 333.
                StringBuilder sbSql = new StringBuilder(" SELECT T.*,'示例网点平台' AS SITE_NAME,FLOOR(T.MONEY/0.03) AS M_COUNT FROM  TAB_MESSAGES_MONEY T ");

                dic.Add("SQL", sbSql.ToString());

                // The query text is the only entry, serialized under the table name DATABASE_QRY
                // and posted to the query interface.
                string dicstr = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DATABASE_INTERFACE, MethodName.qryDATABASE_INTERFACE, dicstr);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the rows of the current table and keeps it. A
                    // non-empty result replaces the table reference.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_dep.Rows.Clear();
                    }
                    else
                    {
                        this.dt_dep = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed transfer the method returns before rebinding, so the grid keeps
                    // whatever it showed before.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = this.dt_dep;
                // Marks every loaded row unchanged, so the change check in Exit counts only edits
                // made after loading.
                this.dt_dep.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown, and the grid is not rebound.
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 绑定资源列表
        /// </summary>
        public void BindGridDetail()
        {
            try
            {
                //绑定数据
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // No WHERE clause, so every detail row is loaded.
                StringBuilder sbSql = new StringBuilder(" SELECT T.* FROM TAB_MESSAGES_MONEY_DETAIL T ");

                dic.Add("SQL", sbSql.ToString());
               

                string dicstr = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DATABASE_INTERFACE, MethodName.qryDATABASE_INTERFACE, dicstr);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_detail.Rows.Clear();
                    }
                    else
                    {
                        this.dt_detail = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                this.curDataSource2.RemoveFilter();
                this.curDataSource2.DataSource = this.dt_detail;
                // Accepts the loaded rows as the baseline, as BindGrid does for the summary table.
                this.dt_detail.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Commits any pending edit in the focused summary row so that GetChanges below
            // includes it.
            this.gv_Department1.UpdateCurrentRow();

            if (Utility.GetRowCount(this.dt_dep.GetChanges()) > 0)
            {
                // Cancel keeps the form open. OK, or no pending changes, falls through to Close.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        //导出
        public override void Export()
        {
            // Index 0 is the summary tab and any other index is the detail tab. The form's Name is
            // passed as the export name.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                curDataSource1.ExportData(this.Name);
            }
            else
            {
                curDataSource2.ExportData(this.Name);
            }
        }
        private void gv_Department1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Reacts only to left-button double-clicks on data rows, since non-negative row
            // handles exclude header and group rows.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                if (this.gv_Department1.SelectedRowsCount > 0)
                {
                    DataRow dr = this.gv_Department1.GetFocusedDataRow();
                    if (dr != null)
                    {
                        // Switches to the detail tab (index 1) before reloading its list.
                        this.xtraTabControl1.SelectedTabPageIndex = 1;
                        string sitename = dr["SITE_NAME"].ToString();

                        BindGridDetail();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container if one was created, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs and grids and binds curDataSource1 to grid_Department1/gv_Department1
        /// and curDataSource2 to gridControl2/gridView1. Both views are read-only with checkbox
        /// multi-select and footers. It also hooks the Load and RowCellClick handlers that drive
        /// the loading above.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grid_Department1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Department1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_WAY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_WAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NEXT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.M_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Department1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Department1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(973, 404);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grid_Department1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(967, 375);
            this.xtraTabPage1.Text = "汇总";
            // 
            // grid_Department1
            // 
            this.grid_Department1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Department1.Location = new System.Drawing.Point(0, 0);
            this.grid_Department1.MainView = this.gv_Department1;
            this.grid_Department1.Name = "grid_Department1";
            this.grid_Department1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grid_Department1.Size = new System.Drawing.Size(967, 375);
            this.grid_Department1.TabIndex = 13;
            this.grid_Department1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Department1});
            // 
            // gv_Department1
            // 
            this.gv_Department1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Department1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Department1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Department1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Department1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.SEND_WAY1,
            this.MONEY1,
            this.M_COUNT});
            this.gv_Department1.GridControl = this.grid_Department1;
            this.gv_Department1.Name = "gv_Department1";
            this.gv_Department1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Department1.OptionsBehavior.ReadOnly = true;
            this.gv_Department1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Department1.OptionsSelection.MultiSelect = true;
            this.gv_Department1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv_Department1.OptionsView.ColumnAutoWidth = false;
            this.gv_Department1.OptionsView.ShowFooter = true;
            this.gv_Department1.OptionsView.ShowGroupPanel = false;
            this.gv_Department1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Department1_RowCellClick);
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            // 
            // SEND_WAY1
            // 
            this.SEND_WAY1.Caption = "发送通道(比如106或021等)";
            this.SEND_WAY1.FieldName = "SEND_WAY";
            this.SEND_WAY1.Name = "SEND_WAY1";
            this.SEND_WAY1.Visible = true;
            this.SEND_WAY1.VisibleIndex = 1;
            this.SEND_WAY1.Width = 169;
            // 
            // MONEY1
            // 
            this.MONEY1.Caption = "余额";
            this.MONEY1.FieldName = "MONEY";
            this.MONEY1.Name = "MONEY1";
            this.MONEY1.Visible = true;
            this.MONEY1.VisibleIndex = 2;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(967, 375);
            this.xtraTabPage2.Text = "明细";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridControl2.Size = new System.Drawing.Size(967, 375);
            this.gridControl2.TabIndex = 14;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CREATE_DATE,
            this.CREATE_MAN,
            this.MONEY_TYPE,
            this.MONEY,
            this.SEND_WAY,
            this.PRE_MONEY,
            this.NEXT_MONEY});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "产生日期";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 0;
            this.CREATE_DATE.Width = 187;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "操作人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 1;
            // 
            // MONEY_TYPE
            // 
            this.MONEY_TYPE.Caption = "费用类型";
            this.MONEY_TYPE.FieldName = "MONEY_TYPE";
            this.MONEY_TYPE.Name = "MONEY_TYPE";
            this.MONEY_TYPE.OptionsColumn.AllowEdit = false;
            this.MONEY_TYPE.Visible = true;
            this.MONEY_TYPE.VisibleIndex = 2;
            this.MONEY_TYPE.Width = 86;
            // 
            // MONEY
            // 
            this.MONEY.Caption = "产生余额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.OptionsColumn.AllowEdit = false;
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 4;
            this.MONEY.Width = 91;
            // 
            // SEND_WAY
            // 
            this.SEND_WAY.Caption = "发送通道(比如106或021等)";
            this.SEND_WAY.FieldName = "SEND_WAY";
            this.SEND_WAY.Name = "SEND_WAY";
            this.SEND_WAY.OptionsColumn.AllowEdit = false;
            this.SEND_WAY.Visible = true;
            this.SEND_WAY.VisibleIndex = 6;
            this.SEND_WAY.Width = 139;
            // 
            // PRE_MONEY
            // 
            this.PRE_MONEY.Caption = "前余额";
            this.PRE_MONEY.FieldName = "PRE_MONEY";
            this.PRE_MONEY.Name = "PRE_MONEY";
            this.PRE_MONEY.OptionsColumn.AllowEdit = false;
            this.PRE_MONEY.Visible = true;
            this.PRE_MONEY.VisibleIndex = 3;
            // 
            // NEXT_MONEY
            // 
            this.NEXT_MONEY.Caption = "后余额";
            this.NEXT_MONEY.FieldName = "NEXT_MONEY";
            this.NEXT_MONEY.Name = "NEXT_MONEY";
            this.NEXT_MONEY.OptionsColumn.AllowEdit = false;
            this.NEXT_MONEY.Visible = true;
            this.NEXT_MONEY.VisibleIndex = 5;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Department1;
            this.curDataSource1.CurGridView = this.gv_Department1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gridControl2;
            this.curDataSource2.CurGridView = this.gridView1;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // M_COUNT
            // 
            this.M_COUNT.Caption = "剩余条数";
            this.M_COUNT.FieldName = "M_COUNT";
            this.M_COUNT.Name = "M_COUNT";
            this.M_COUNT.Visible = true;
            this.M_COUNT.VisibleIndex = 3;
            // 
            // FrmMessageMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 404);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmMessageMoney";
            this.Text = "短信余额";
            this.Load += new System.EventHandler(this.FrmMessageMoney_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Department1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Department1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
